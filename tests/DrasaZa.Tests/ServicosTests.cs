/*
 * Exercises the service order, service receipt, service invoice, batch-sending and taken-services
 * screens end to end, driving controls by name through Tela and then checking the stored rows
 * through the business facades. Each test creates its own customer or supplier and services with
 * Dados, so lookups by number or name match only its own data. Dialogs a screen opens are handled
 * by the AoAbrirDialogo callback, and questions by answers queued in Respostas. Within a test the
 * order matters: a document must be saved before its number can be read and used by the next
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Serviços: the service order, service receipt, service invoice, batch sending and taken-services screens.
    public partial class ServicosTests
    {
        [Fact]
        public void ReciboDeServicosSavedWithTwoItemsBecomesAServiceInvoiceWithItsItems()
        {
            string nome = Dados.S16("Cli");
            int cli = Dados.ClienteS16(nome, "11444777000161");
            string cod1 = Dados.S16("A"), cod2 = Dados.S16("B");
            Dados.ServicoS16(cod1, "Manutencao " + cod1, 5, 100);
            // The items are 2 × 100 and 1 × 50, for the 250 total checked on the stored invoice
            // below.
            Dados.ServicoS16(cod2, "Instalacao " + cod2, 2, 50);

            using (var tela = Tela.Abrir<VendaBalcao.frmPreNotaServico>(1, "admin", 2))
            {
                tela.AoAbrirDialogo = Dados.Selecionar;
                tela.Clicar("btnCadastrarPreNota");
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqCli");
                tela.Digitar("txtCodServCapa", cod1);
                tela.Clicar("btnPesqServCapa");
                tela.Digitar("txtQtdeItem", "2");
                tela.Digitar("txtUnitarioItem", "100");
                tela.Clicar("btnAdicionarItem");
                tela.Digitar("txtCodServico", cod2);
                tela.Clicar("btnPesqServico");
                tela.Digitar("txtQtdeItem", "1");
                tela.Digitar("txtUnitarioItem", "50");
                tela.Clicar("btnAdicionarItem");
                // The first save is refused because no payment condition is chosen. Assert.Single
                // also proves this is the only message raised.
                tela.Clicar("btnSalvar");
                Assert.Equal("É necessário informar a condição de pagamento!", Assert.Single(tela.Mensagens));
                tela.Escolher("cboCondPagto", "Contra Apresenta");
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("sucesso"));
                // The number read back from txtNrPreNota is the receipt's key, compared later with
                // the invoice's fk_id_pre_nota_serv.
                int recibo = int.Parse(tela.Campo<TextBox>("txtNrPreNota").Text);

                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnGerarNota");
                var gerada = tela.Mensagens.FirstOrDefault(m => m.StartsWith("Nota Gerada: "));
                Assert.True(gerada != null, string.Join(" / ", tela.Mensagens));
                int nf = int.Parse(gerada.Substring("Nota Gerada: ".Length));

                // Reloading shows the receipt as already invoiced. A second GerarNota, called by
                // name with another Yes queued, ends in the error message, so a receipt is
                // invoiced only once.
                tela.Clicar("btnCarregar");
                Assert.Equal("Nota Fiscal Gerada", tela.Campo<Label>("lblStatus").Text);
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Chamar("GerarNota");
                Assert.Contains(tela.Mensagens, m => m.StartsWith("Erro ao gerar nota fiscal!"));

                // Serviços > Nota Fiscal lists it (search by its number) and loads it
                using (var nfTela = Tela.Abrir<VendaBalcao.frmNfServicos_New>(1, "admin", 2, "11222333000181"))
                {
                    // The search dialog receives the number, its private Pesquisar runs through
                    // reflection, and Dados.Selecionar picks the found row.
                    nfTela.AoAbrirDialogo = f =>
                    {
                        ((TextBox)f.Controls.Find("txtNumero", true)[0]).Text = nf.ToString();
                        f.GetType().GetMethod("Pesquisar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                        Dados.Selecionar(f);
                    };
                    nfTela.Clicar("btnPesquisarPedido");
                    Assert.Equal("Cadastrada", nfTela.Campo<Label>("lblStatus").Text);
                    Assert.Equal(nome, nfTela.Campo<TextBox>("txtCliente").Text);
                }
                // The stored invoice belongs to the receipt's customer and points back to the
                // receipt. Its items keep the receipt's order: 2 × 100 = 200, then 1 × 50 = 50.
                var nota = Assert.Single(NotaServicosFacade.Instance.ListNotaServicos(new NotaServicos { fk_cod_emp = 1, id = nf }));
                Assert.Equal(cli, nota.fk_cod_clie);
                Assert.Equal(recibo, nota.fk_id_pre_nota_serv);
                Assert.Equal(250, nota.vlr_total);
                var itens = NotaServicoItensFacade.Instance.ListNotaServicoItens(new NotaServicoItens { fk_cod_emp = 1, fk_id_nf_serv = nf });
                Assert.Equal(new[] { cod1, cod2 }, itens.OrderBy(i => i.item).Select(i => i.cod_servico));
                Assert.Equal(new[] { 200.0, 50.0 }, itens.OrderBy(i => i.item).Select(i => i.qtde * i.unitario));
            }
        }

        [Fact]
        public void OrdemDeServicoSavedWithTwoItemsReloadsWithThemThroughCarregar()
        {
            string nome = Dados.S16("CliOS");
            int cli = Dados.ClienteS16(nome, Dados.CnpjS16());
            string cod1 = Dados.S16("OSA"), cod2 = Dados.S16("OSB");
            Dados.ServicoS16(cod1, "Revisao " + cod1, 5, 100);
            Dados.ServicoS16(cod2, "Limpeza " + cod2, 2, 50);

            using (var tela = Tela.Abrir<VendaBalcao.frmOrdemServico>(1, "admin", 2))
            {
                tela.AoAbrirDialogo = Dados.Selecionar;
                tela.Clicar("btnCadastrarPV");
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqCli");
                // Saving with a customer but no items is refused with that single message.
                tela.Clicar("btnSalvar");
                Assert.Equal("É necessário incluir itens para salvar!", Assert.Single(tela.Mensagens));
                // Line totals are 2 × 100 = 200 and 3 × 50 = 150.
                foreach (var (cod, qtde, unit) in new[] { (cod1, "2", "100"), (cod2, "3", "50") })
                {
                    tela.Digitar("txtCodServico", cod);
                    tela.Clicar("btnPesqServico");
                    tela.Digitar("txtQtde", qtde);
                    tela.Digitar("txtUnitario", unit);
                    tela.Clicar("btnAdicionar");
                }
                tela.Escolher("cboCondPagto", "Contra Apresenta");
                tela.Clicar("btnSalvar");
                Assert.Contains("Ordem de serviço cadastrada com sucesso!", tela.Mensagens);
                string numero = tela.Campo<TextBox>("txtNrOS").Text;

                // A new record is started before the number is typed, so the client and items
                // shown afterwards come from the stored order.
                tela.Clicar("btnCadastrarPV");
                tela.Digitar("txtNrOS", numero);
                tela.Clicar("btnCarregar");
                Assert.Equal(nome, tela.Campo<TextBox>("txtCliente").Text);
                var fonte = tela.Campo<DataGridView>("dtgItens").DataSource;
                // The items grid may be bound through a BindingSource. Either way, the list is
                // read as OrdemItemServicos and sorted by item number before comparing.
                var itens = (IEnumerable<OrdemItemServicos>)(fonte is BindingSource b ? b.DataSource : fonte);
                Assert.Equal(new[] { cod1, cod2 }, itens.OrderBy(i => i.item).Select(i => i.cod_servico));
                Assert.Equal(new[] { 200.0, 150.0 }, itens.OrderBy(i => i.item).Select(i => i.qtde * i.unitario));
            }
        }

        [Fact]
        public void OrdemDeServicoAbertaExcluidaDeixaDeExistirEReciboCanceladoCancelaSuasOrdens()
        {
            int cli = Dados.ClienteS16(Dados.S16("CliExc"), Dados.CnpjS16());
            int servico = Dados.ServicoS16(Dados.S16("EXC"), "Vistoria", 5, 80);

            // an open order, loaded and deleted with Excluir (its status "1" never matched "A": it stayed, and an empty box came up)
            int os = Dados.OrdemServicoS16(cli, servico, DateTime.Today, 1, 80);
            using (var tela = Tela.Abrir<VendaBalcao.frmOrdemServico>(1, "admin", 2))
            {
                tela.Clicar("btnCadastrarPV");
                tela.Digitar("txtNrOS", os.ToString());
                tela.Clicar("btnCarregar");
                // lstOrdServicos holds exactly the loaded order before Excluir runs.
                Assert.Equal(os, Assert.Single(tela.Campo<List<OrdemServicos>>("lstOrdServicos")).id);
                tela.Clicar("btnExcluir");
                // Excluir raises no message at all, and afterwards the facade no longer finds the
                // order.
                Assert.Empty(tela.Mensagens);
            }
            Assert.Empty(OrdemServicosFacade.Instance.ListOrdemServicos(new OrdemServicos { fk_cod_emp = 1, id = os }));

            // a receipt of two orders whose orders are cancelled with it (Cancelar's second question): both orders end up cancelled
            int os1 = Dados.OrdemServicoS16(cli, servico, DateTime.Today, 1, 80), os2 = Dados.OrdemServicoS16(cli, servico, DateTime.Today, 2, 80);
            Tela.Sessao();
            // The receipt lists two lines in pipe-separated fields matched by position: the same
            // service with quantities 1 and 2 at 80 each, taken from item 1 of os1 and item 1 of
            // os2. That gives vlr_total 1 × 80 + 2 × 80 = 240. The returned string is the receipt
            // number typed into the screen below.
            string recibo = PreNotaServicosFacade.Instance.SalvarPreNotaServicos(new PreNotaServicos
            {
                fk_cod_emp = 1, fk_cod_clie = cli, dt_criacao = DateTime.Today, status = "1", criado_por = "admin", alterado_por = "admin", contra_apresentacao = "S",
                vlr_total = 240, qtde = 1, unitario = 240, fk_id_servico = servico, relacao_fk_id_servico = servico + "|" + servico, relacao_qtde = "1|2",
                relacao_unitario = "80|80", relacao_fk_id_ord_serv = os1 + "|" + os2, relacao_fk_item_ord_serv = "1|1",
                relacao_duplicatas = "0", relacao_valores_dupl = "0", relacao_venctos_dupl = "0",
            });
            using (var tela = Tela.Abrir<VendaBalcao.frmPreNotaServico>(1, "admin", 2))
            {
                tela.Clicar("btnCadastrarPreNota");
                tela.Digitar("txtNrPreNota", recibo);
                tela.Clicar("btnCarregar");
                // CancelarOS is called by name instead of through the button, and it raises only
                // the success message. Afterwards both linked orders carry StatusOS.Cancelado
                // written as a number string.
                tela.Chamar("CancelarOS");
                Assert.Equal(new[] { "Ordem de Serviços cancelada com sucesso!" }, tela.Mensagens);
            }
            Assert.All(new[] { os1, os2 }, id => Assert.Equal(((int)StatusOS.Cancelado).ToString(),
                Assert.Single(OrdemServicosFacade.Instance.ListOrdemServicos(new OrdemServicos { fk_cod_emp = 1, id = id })).status));
        }

        [Fact]
        public void GerarNotaDaOrdemDeServicoFazOReciboDosServicosEscolhidosEDeixaSoOsQueFaltam()
        {
            string nome = Dados.S16("CliRec");
            Dados.ClienteS16(nome, Dados.CnpjS16());
            string cod1 = Dados.S16("RCA"), cod2 = Dados.S16("RCB");
            Dados.ServicoS16(cod1, "Pintura " + cod1, 5, 120);
            Dados.ServicoS16(cod2, "Reparo " + cod2, 5, 40);
            // This is the receipt's own condition, created for this test and chosen later in the
            // dialog by its nome_pgto.
            var cond = Dados.CondicaoFat(Dados.S16("REC 30"), "30", "100");

            using (var tela = Tela.Abrir<VendaBalcao.frmOrdemServico>(1, "admin", 2))
            {
                tela.AoAbrirDialogo = Dados.Selecionar;
                tela.Clicar("btnCadastrarPV");
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqCli");
                // The lines are 2 × 120 and 3 × 40. The dialog later lists these quantities as
                // still available.
                foreach (var (cod, qtde, unit) in new[] { (cod1, "2", "120"), (cod2, "3", "40") })
                {
                    tela.Digitar("txtCodServico", cod);
                    tela.Clicar("btnPesqServico");
                    tela.Digitar("txtQtde", qtde);
                    tela.Digitar("txtUnitario", unit);
                    tela.Clicar("btnAdicionar");
                }
                tela.Escolher("cboCondPagto", "Contra Apresenta");
                tela.Clicar("btnSalvar");
                string os = tela.Campo<TextBox>("txtNrOS").Text;

                // Gerar nota lists the order's services with the quantity still to be put on a receipt; the first one is
                // put on a receipt, and the search that follows lists only the other
                var disponiveis = new List<List<(string, double)>>();
                // The dialog's messages sit on its own Tela, so they are gathered here together
                // with the main screen's. The list above collects one grid snapshot before
                // generation and one after.
                var mensagens = new List<string>();
                tela.AoAbrirDialogo = f =>
                {
                    var d = Tela.De(f);
                    // Reads every row of the dialog grid anew on each call as (service code,
                    // available quantity), so the second call sees the grid after generation.
                    List<(string, double)> Linhas() => d.Campo<DataGridView>("dtgOrdemItensServico").Rows.Cast<DataGridViewRow>()
                        .Select(r => (System.Convert.ToString(r.Cells["cod_servico"].Value), System.Convert.ToDouble(r.Cells["qtde_disponivel"].Value))).ToList();
                    d.Digitar("txtCodOrdServ", os);
                    d.Clicar("btnPesquisar");
                    disponiveis.Add(Linhas());
                    var grade = d.Campo<DataGridView>("dtgOrdemItensServico");
                    // Setting the cell in code raises no end-edit event. The handler is therefore
                    // invoked by name, with the column's index and row 0, to mark the first
                    // service for the receipt.
                    grade.Rows[0].Cells["gerar_pre_nota"].Value = "S";
                    d.Chamar("dtgOrdemItensServico_CellEndEdit", null, new DataGridViewCellEventArgs(grade.Columns["gerar_pre_nota"].Index, 0));
                    d.Campo<ComboBox>("cboServico").SelectedIndex = 1;
                    d.Escolher("cboCondPagto", cond.nome_pgto);
                    d.Clicar("btnGerarPreNotaServ");
                    mensagens.AddRange(d.Mensagens);
                    disponiveis.Add(Linhas());
                };
                tela.Clicar("btnGerarNota");
                mensagens.AddRange(tela.Mensagens);
                // Before generation, both services show their full quantities of 2 and 3. After
                // it, the first service's 2 units went onto the receipt, so only cod2 with 3
                // remains.
                Assert.Equal(new[] { (cod1, 2.0), (cod2, 3.0) }, disponiveis[0]);
                Assert.Contains(mensagens, m => m.StartsWith("Recibo de Serviço Nº"));
                Assert.Equal(new[] { (cod2, 3.0) }, disponiveis[1]);
            }
        }

        [Fact]
        public void NotaFiscalDeServicoSavedIsListedForSendingAndReloadsWithItsService()
        {
            string nome = Dados.S16("CliNFS");
            Dados.ClienteS16(nome, Dados.CnpjS16());
            string cod = Dados.S16("NFS");
            Dados.ServicoS16(cod, "Consultoria " + cod, 5, 150);

            int nf;
            using (var tela = Tela.Abrir<VendaBalcao.frmNfServicos_New>(1, "admin", 2, "11222333000181"))
            {
                tela.AoAbrirDialogo = Dados.Selecionar;
                tela.Clicar("btnCadastrarPV");
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqCli");
                tela.Digitar("txtCodServico", cod);
                tela.Clicar("btnPesqServico");
                // "x" is not a number, so the save stops at the quantity check. The later save
                // needs only the quantity and price retyped.
                tela.Digitar("txtQtde", "x");
                tela.Escolher("cboCondPagto", "Contra Apresenta");
                tela.Clicar("btnSalvar");
                Assert.Contains("Quantidade informada é inválida!", tela.Mensagens);
                tela.Digitar("txtQtde", "2");
                tela.Digitar("txtUnitario", "150");
                tela.Clicar("btnSalvar");
                Assert.Contains("Nota de serviço cadastrada com sucesso!", tela.Mensagens);
                nf = int.Parse(tela.Campo<TextBox>("txtNrNF").Text);
            }
            // One item of 2 × 150 = 300 was stored for the invoice.
            var item = Assert.Single(NotaServicoItensFacade.Instance.ListNotaServicoItens(new NotaServicoItens { fk_cod_emp = 1, fk_id_nf_serv = nf }));
            Assert.Equal(cod, item.cod_servico);
            Assert.Equal(300, item.qtde * item.unitario);

            // Serviços > Nota Fiscal (Envio Lote) lists it among the invoices to send
            using (var envio = Tela.Abrir<VendaBalcao.frmNfServicosEnvio>(1))
            {
                // The batch screen is filtered by the invoice number typed into its txtNrOS box.
                // Its grid is bound directly to a List<NotaServicos>.
                envio.Digitar("txtNrOS", nf.ToString());
                envio.Clicar("btnPesquisar");
                var nota = Assert.Single((List<NotaServicos>)envio.Campo<DataGridView>("dtgItens").DataSource);
                Assert.Equal(nome, nota.nome_cliente);
                Assert.Equal(300, nota.vlr_total);
            }
        }

        [Fact]
        public void NotaFiscalDeServicoKeepsItsDiscountAndItsLotFileCarriesTheServicesValueAndListItem()
        {
            int cli = Dados.ClienteS16(Dados.S16("CliDesc"), Dados.CnpjS16());
            int servico = Dados.ServicoS16(Dados.S16("CAL"), "Calibracao", 5, 625, "14.01"), outro = Dados.ServicoS16(Dados.S16("LIM"), "Limpeza", 5, 100, "7.10");
            // An invoice of 1 × 625 with a discount of 25 is stored with vlr_total 625 − 25 = 600,
            // and the discount is kept separately in vlr_desc_incondic.
            int nf = Dados.NotaServicoS16(cli, servico, System.DateTime.Today, 1, 625, 25);
            var nota = Assert.Single(NotaServicosFacade.Instance.ListNotaServicos(new NotaServicos { fk_cod_emp = 1, id = nf }));
            Assert.Equal(new[] { 600.0, 25.0 }, new[] { nota.vlr_total, nota.vlr_desc_incondic });

            // its request file (Nota Fiscal > Enviar), then a lot of it and another invoice (Nota Fiscal (Envio Lote)), as the screens
            // have the NFS-e library write them: the lot's file is its own, named and numbered after the lot
            int nf2 = Dados.NotaServicoS16(cli, outro, System.DateTime.Today, 1, 100), n = 0;
            string unica = null, lote = null;
            var gerar = new UniNFSeLibrary.GerarXmlEnvioNFServico();
            // The first call writes the request file for the single invoice nf. The second passes
            // a pipe-separated list of invoice numbers instead and writes the lot file for nf and
            // nf2.
            gerar.GerarArquivosEnvioNFEServico(true, null, null, null, 1, nf, null, "UNICA", ref n, ref unica);
            gerar.GerarArquivosEnvioNFEServico(true, null, null, null, 1, null, nf + "|" + nf2, "UNICA", ref n, ref lote);
            System.Xml.Linq.XNamespace ns = "http://www.abrasf.org.br/nfse.xsd";
            var xml = System.Xml.Linq.XDocument.Load(lote);
            // The lot must not reuse the single invoice's file, and its file name is the lot
            // number followed by -env-loterps.xml.
            Assert.NotEqual(unica, lote);
            Assert.Equal(nf.ToString(), System.Xml.Linq.XDocument.Load(unica).Descendants(ns + "Rps").Single().Descendants(ns + "Numero").First().Value);
            Assert.Equal(System.IO.Path.GetFileName(lote), xml.Descendants(ns + "NumeroLote").Single().Value + "-env-loterps.xml");
            var rps = xml.Descendants(ns + "Rps").First();
            // The first RPS in the lot is nf's. ValorServicos carries the gross 625.00 rather than
            // the 600 total, the 25.00 discount is written apart, and the service's list item
            // 14.01 is carried through.
            Assert.Equal(new[] { "625.00", "25.00", "14.01" },
                new[] { "ValorServicos", "DescontoIncondicionado", "ItemListaServico" }.Select(e => rps.Descendants(ns + e).Single().Value));
        }

        [Fact]
        public void ServicoTomadoSavedIsListedInTheMonthWithItsNetAmount()
        {
            int forn = Dados.FornecedorS16(Dados.S16("FornTom"), Dados.CnpjS16());
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoServicos>(1, "admin", 2))
            {
                tela.Digitar("txtCodFornecedor", forn.ToString());
                tela.Digitar("txtDscServico", "Manutencao predial");
                tela.Digitar("txtCodPgto", "1");
                // Saved without a note number, the screen refuses with exactly that one message.
                tela.Clicar("btnSalvar");
                Assert.Equal("Informe o número da nota de serviço.", Assert.Single(tela.Mensagens));
                int nf = Dados.NumeroNfS16();
                tela.Digitar("txtNF", nf.ToString());
                tela.Digitar("txtVlrNota", "1000");
                // The net amount is 1000 − 50 ISS withheld − 15 IRRF = 935.
                tela.Digitar("txtVlrIssRetido", "50");
                tela.Digitar("txtVlrIrrf", "15");
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.EndsWith("salvo com sucesso"));
                // The grid is bound straight to the list, so the saved row is found by its note
                // number.
                var lista = (List<RecebimentoServicos>)tela.Campo<DataGridView>("dtgServicos").DataSource;
                var salvo = Assert.Single(lista, r => r.nf == nf);
                Assert.Equal(forn, salvo.fk_cod_forn);
                Assert.Equal(1000, salvo.vlr_nota);
                Assert.Equal(935, salvo.vlr_liq_nota);
            }
        }

        [Fact]
        public void ServicoTomadoReabertoESalvoDeNovoGuardaSeuVencimento()
        {
            int forn = Dados.FornecedorS16(Dados.S16("FornVenc"), Dados.CnpjS16());
            int nf = Dados.NumeroNfS16();
            // The due date is 45 days ahead rather than today, so a reset to the picker's default
            // on the second save would show.
            var vencto = DateTime.Today.AddDays(45);
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoServicos>(1, "admin", 2))
            {
                tela.Digitar("txtCodFornecedor", forn.ToString());
                tela.Digitar("txtDscServico", "Limpeza de fachada");
                tela.Digitar("txtNF", nf.ToString());
                tela.Digitar("txtCodPgto", "1");
                tela.Digitar("txtVlrNota", "300");
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpVencimento").Value = vencto);
                tela.Clicar("btnSalvar");
                // txtId holds the saved record's id, used below to read its installments.
                int id = int.Parse(tela.Campo<TextBox>("txtId").Text);

                // reopened from the list and saved again without a change
                var grade = tela.Campo<DataGridView>("dtgServicos");
                // btnNovo comes first, so the due date checked after reopening comes from the
                // double-click load. The handler is called by name with column 0 and the row whose
                // nf matches.
                tela.Clicar("btnNovo");
                tela.Chamar("dtgServicos_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, ((List<RecebimentoServicos>)grade.DataSource).FindIndex(r => r.nf == nf)));
                Assert.Equal(vencto, tela.Campo<DateTimePicker>("dtpVencimento").Value.Date);
                tela.Clicar("btnSalvar");
                // After the second save there is still exactly one installment, due on the
                // original date.
                var dupl = RecebimentoServicosDuplFacade.Instance.ListRecebimentoServicosDupl(new RecebimentoServicosDupl { fk_id_recbto_serv = id });
                Assert.Equal(vencto, Assert.Single(dupl).dt_vencto);
            }
        }
    }
}
