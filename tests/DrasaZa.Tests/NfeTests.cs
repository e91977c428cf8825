/*
 * Drives the NF-e screens end to end: issuing, finalising, reopening, voiding numbers, listing,
 * renumbering, importing registrations from XML, copying authorised files, correction letters and
 * cancellation. Invoices are made either through EmitirNota, which uses the issuing screen like a
 * user, or straight through the facades, and results are read back through the same facades.
 * ServicoAutorizou and Chave write what the invoice service program leaves, under a key with a
 * valid check digit. Receber answers as a one-mail SMTP server. Tests that touch files work in the
 * folders the screens use, so earlier runs' files of the same key are deleted first.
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
    // NFE: the invoice screens of the main menu's NFE entries.
    public partial class NfeTests
    {
        /// <summary>
        /// The company CNPJ passed to every screen. It also names the company's XML folders and
        /// must appear at positions 6 to 19 of every access key.
        /// </summary>
        const string Cnpj = "11222333000181";

        /// <summary>NFE > Emissão as the menu opens it (the admin has no permission row: "T").</summary>
        static Tela AbrirEmissao() =>
            Tela.Abrir<VendaBalcao.frmNfe>(1, null, "N", "admin", Cnpj, "EMPRESA EXEMPLO LTDA", "S", "N", 0, "T", 2);

        /// <summary>Types a customer and two items into the issuing screen and saves; the invoice's number.</summary>
        internal static int EmitirNota(Cliente cliente, params (Produto produto, double qtde, string cfop)[] itens)
        {
            // Each call opens and disposes of its own screen, so the invoice is saved and the
            // window closed before the number is returned.
            using (var tela = AbrirEmissao())
            {
                tela.Digitar("txtCodCliente", cliente.cod_clie.ToString());
                tela.Digitar("txtCodPgto", "1");
                var grade = tela.Campo<DataGridView>("dtgItens");
                tela.Executar(() =>
                {
                    foreach (var i in itens)
                        grade.Rows.Add(i.produto.seq_cod_produto, i.produto.nome_tecnico, "UN", i.qtde, i.produto.preco_venda, i.cfop, "00", 18, 0);
                });
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("salva com sucesso"));
                // The saved number is read back from txtNF, which the screen fills in on save.
                return int.Parse(tela.Campo<TextBox>("txtNF").Text);
            }
        }

        [Fact]
        public void EmissaoSavesTheInvoiceWithItsItemsAndFinalizarChangesItsStatusUnderTheLogin()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Emissao");
            var a = Dados.NfeProduto("NFE Parafuso", 2.5);
            var b = Dados.NfeProduto("NFE Porca", 1.25);
            using (var tela = AbrirEmissao())
            {
                tela.Digitar("txtCodCliente", cliente.cod_clie.ToString());
                tela.Digitar("txtCodPgto", "1");
                var grade = tela.Campo<DataGridView>("dtgItens");
                tela.Executar(() =>
                {
                    // 4 × 2.5 + 8 × 1.25 = 20, the total_nf checked below.
                    grade.Rows.Add(a.seq_cod_produto, a.nome_tecnico, "UN", 4, 2.5, "5102", "00", 18, 0);
                    grade.Rows.Add(b.seq_cod_produto, b.nome_tecnico, "UN", 8, 1.25, "5102", "00", 18, 0);
                });
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("salva com sucesso"));
                int nf = int.Parse(tela.Campo<TextBox>("txtNF").Text);

                // Read back through the facade rather than the screen, so the stored row itself is
                // checked.
                var nota = NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }).Single();
                Assert.Equal(cliente.cod_clie, nota.fk_cod_clie);
                Assert.Equal(20.0, nota.total_nf);
                Assert.Equal("1", nota.status);
                var itens = NotaFiscalItemFacade.Instance.ListNotaFiscalItem(new NotaFiscalItem { fk_cod_emp = 1, nf = nf, serie_nf = "1" });
                // Items come back in the order they were typed, matched by product sequence code.
                Assert.Equal(new[] { a.seq_cod_produto, b.seq_cod_produto }, itens.Select(i => (int?)i.fk_seq_cod_produto).ToArray());

                tela.Clicar("btnFinalizar");
                Assert.Contains(tela.Mensagens, m => m.Contains("finalizada"));
                // Once finalised, the status label shows the enum's number.
                Assert.Equal(((int)StatusNotaFiscal.Impressa).ToString(), tela.Campo<Label>("lblStatus").Text);
                var finalizada = NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }).Single();
                // The login passed to AbrirEmissao becomes the row's alterado_por.
                Assert.Equal(("2", "admin"), (finalizada.status, finalizada.alterado_por));
                // its access key: 44 digits, the company's UF (SP) and CNPJ, model 55, its series and number in their places
                string chave = finalizada.chave_acesso ?? "";
                Assert.Matches("^[0-9]{44}$", chave);
                // Positions: 0–1 UF, 2–5 year and month (not checked), 6–19 CNPJ, 20–21 model,
                // 22–24 series, 25–33 number padded to nine digits; for example, number 57 becomes
                // 000000057.
                Assert.Equal(("35", Cnpj, "55", "001", nf.ToString("000000000")), (chave.Substring(0, 2), chave.Substring(6, 14), chave.Substring(20, 2), chave.Substring(22, 3), chave.Substring(25, 9)));
                // its stock-out written by the login too
                var saida = EstoqueFacade.Instance.ListaRastreamentoProduto(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto }).Tables[0].Rows[0];
                Assert.Equal(("S", "admin"), (saida["entrada_saida"].ToString(), saida["criado_por"].ToString()));
            }
        }

        [Fact]
        public void EmissaoReopenedAndSavedUnchangedKeepsWhatTheInvoiceHeld()
        {
            Tela.Sessao();
            var cliente = Dados.NfeCliente("NFE Cliente Reaberta");
            var p = Dados.NfeProduto("NFE Disjuntor", 40);
            // an invoice with a freight payer, purpose, departure day and item origin and discount of its own
            int nf = int.Parse(NotaFiscalFacade.Instance.SalvarNotaFiscalSimples(new NotaFiscal
            {
                fk_cod_emp = 1, serie_nf = "1", fk_cod_clie = cliente.cod_clie, fk_cod_pgto = 1, resp_frete = "0", total_prod = 80, total_nf = 80,
                status = "1", finNFE = "4", sdt_saida = "16/12/2027", baixa_estoque = "S", criado_por = "admin", alterado_por = "admin",
                relacao_produto = p.seq_cod_produto.ToString(), relacao_qtde = "2", relacao_vlrunitario = "40", relacao_cfop = "5102",
                relacao_unidade = "UN", relacao_desconto = "1.5", relacao_origem = "2",
                placa = "ABC1D23", uf_placa = "SP", adicionais = "Entregar no portao 2", peso_bruto = 12.5
            }));
            // its vehicle plate, the plate's state, additional information and gross weight read back as saved
            var salva = NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }).Single();
            Assert.Equal(("ABC1D23", "SP", "Entregar no portao 2", (double?)12.5), (salva.placa, salva.uf_placa, salva.adicionais, salva.peso_bruto));
            using (var tela = AbrirEmissao())
            {
                // Searching by number loads the saved invoice into the screen, so every field
                // starts from what the row holds.
                tela.Digitar("txtNF", nf.ToString());
                tela.Clicar("btnPesquisar");
                // The stored resp_frete of "0" shows as its combo entry.
                Assert.Equal("0 - Emitente", tela.Campo<ComboBox>("cboRespFrete").Text);
                // saved unchanged and finalised (which reloads it), then saved and finalised again
                tela.Clicar("btnSalvar");
                tela.Clicar("btnFinalizar");
                tela.Clicar("btnSalvar");
                tela.Clicar("btnFinalizar");
            }
            var nota = NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }).Single();
            // If the screen loaded a field wrongly, saving it back would change it here. The
            // departure day, saved as a day/month/year string, must read back as that DateTime.
            Assert.Equal(("2", "0", "4", (DateTime?)new DateTime(2027, 12, 16)), (nota.status, nota.resp_frete, nota.finNFE, nota.dt_saida));
            var item = NotaFiscalItemFacade.Instance.ListNotaFiscalItem(new NotaFiscalItem { fk_cod_emp = 1, nf = nf, serie_nf = "1" }).Single();
            // The item's own discount and origin must also survive the two saves.
            Assert.Equal((1.5, "2"), (item.desconto, item.origem));
            // its stock-out written once
            Assert.Equal(-2, PdvTests.Saldo(p));
        }

        [Fact]
        public void InutilizacaoRefusesAnIssuedNumberAndVoidsAFreeOne()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Inutil");
            // Issues a real invoice so that its number is taken.
            int emitida = EmitirNota(cliente, (Dados.NfeProduto("NFE Arruela", 0.5), 10, "5102"), (Dados.NfeProduto("NFE Rebite", 0.2), 5, "5102"));
            // A number 500 above the issued one, which the test expects no invoice to hold.
            int livre = emitida + 500;
            using (var tela = Tela.Abrir<VendaBalcao.frmInutilizaNFe>(1, Cnpj, "admin", 1))
            {
                tela.Digitar("txtNfInicial", emitida.ToString());
                tela.Digitar("txtNfFinal", (emitida + 1).ToString());
                tela.Digitar("txtJustificativa", "Numeracao pulada por falha");
                tela.Clicar("btnInutilizar");
                // The range emitida to emitida + 1 is refused, naming the first taken number.
                // StartsWith allows more text after it.
                Assert.Contains(tela.Mensagens, m => m.StartsWith("Numeração não disponível para inutilização: " + emitida));

                tela.Digitar("txtNfInicial", livre.ToString());
                tela.Digitar("txtNfFinal", (livre + 1).ToString());
                tela.Clicar("btnInutilizar");
                // The success message ends with the path of the written request, so cutting off
                // the prefix leaves that path.
                string gravado = tela.Mensagens.Single(m => m.StartsWith("Pedido de inutilização gravado em ")).Substring("Pedido de inutilização gravado em ".Length);
                string xml = System.IO.File.ReadAllText(gravado);
                Assert.Contains("<nNFIni>" + livre + "</nNFIni>", xml);
                Assert.Contains("<nNFFin>" + (livre + 1) + "</nNFFin>", xml);
                // The request XML must carry both ends of the range and the justification as
                // typed.
                Assert.Contains("<xJust>Numeracao pulada por falha</xJust>", xml);

                // the voided numbers are no longer free
                tela.Digitar("txtNfInicial", (livre + 1).ToString());
                // With the final number empty, only livre + 1 is asked for, and the previous
                // request already voided it.
                tela.Digitar("txtNfFinal", "");
                tela.Clicar("btnInutilizar");
                Assert.Contains("Numeração não disponível para inutilização: " + (livre + 1), tela.Mensagens);
            }
        }

        [Fact]
        public void InutilizacaoAsksForAJustificationOfFifteenCharacters()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmInutilizaNFe>(1, Cnpj, "admin", 1))
            {
                tela.Digitar("txtNfInicial", "900000");
                tela.Digitar("txtJustificativa", "curta");
                tela.Clicar("btnInutilizar");
                // "curta" has 5 characters, under the minimum, and its refusal must be the only
                // message.
                Assert.Equal(new[] { "A justificativa deve ter no mínimo 15 caracteres." }, tela.Mensagens);
            }
        }

        [Fact]
        public void ConsultaListsTheCustomersInvoicesAndTheStatusKeepsTheFinalisedOne()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Consulta");
            var p = Dados.NfeProduto("NFE Tomada", 6);
            // 1×6 + 2×6 = 18 for the open invoice and 5×6 = 30 for the finalised one.
            int aberta = EmitirNota(cliente, (p, 1, "5102"), (p, 2, "5102"));
            int finalizada = EmitirNota(cliente, (p, 5, "5102"));
            // Finalised through the facade with completo "S", without the screen.
            NotaFiscalFacade.Instance.FinalizarNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = finalizada, fk_cod_clie = cliente.cod_clie, completo = "S" });
            using (var tela = Tela.Abrir<VendaBalcao.frmListaNotaFiscal>(1, Cnpj, "admin", false, "T", 2))
            {
                tela.Digitar("txtCpfCnpj", cliente.cpf_cnpj_clie);
                tela.Clicar("btnPesquisar");
                // The grid is bound to the list the search returned, so it is read directly as
                // List<NotaFiscal>.
                var notas = (List<NotaFiscal>)tela.Campo<DataGridView>("dtgNotas").DataSource;
                Assert.Equal(new[] { (aberta, 18.0), (finalizada, 30.0) }, notas.OrderBy(n => n.nf).Select(n => (n.nf.Value, n.total_nf)).ToArray());
                // 18 + 30 = 48, which the screen formats with a comma as the decimal separator.
                Assert.StartsWith("2 nota(s)   Total: 48,00", tela.Campo<Label>("lblTotal").Text);
                // The list shows each invoice's number, series, issue date, customer, status and total.
                var grade = tela.Campo<DataGridView>("dtgNotas");
                Assert.Equal(new[] { "Nº NF", "Série", "Emissão", "Cód. cliente", "Status", "Total" },
                    grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
                // The numbers are sorted before comparing, so the grid's row order is not
                // asserted.
                Assert.Equal(new[] { aberta, finalizada }, grade.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["colNF"].Value)).OrderBy(n => n).ToArray());

                tela.Escolher("cboStatus", "Impressa");
                tela.Clicar("btnPesquisar");
                notas = (List<NotaFiscal>)tela.Campo<DataGridView>("dtgNotas").DataSource;
                // Filtering by the Impressa status keeps only the invoice finalised above.
                Assert.Equal(new int?[] { finalizada }, notas.Select(n => n.nf).ToArray());

                tela.Digitar("txtNF", "12x");
                tela.Clicar("btnPesquisar");
                // A non-numeric invoice number is refused with this message.
                Assert.Equal(new[] { "Nº da nota inválido." }, tela.Mensagens);
            }
        }

        [Fact]
        public void CorrecaoDeDuplicidadeMovesTheInvoiceWithItsItemsToTheNextNumber()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Duplic");
            var a = Dados.NfeProduto("NFE Lampada", 9);
            var b = Dados.NfeProduto("NFE Soquete", 3);
            int nf = EmitirNota(cliente, (a, 1, "5102"), (b, 2, "5102"));
            // The renumbering screen takes the company row itself, looked up by the test CNPJ.
            var empresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cnpj_emp = Cnpj })[0];
            int nova;
            using (var tela = Tela.Abrir<VendaBalcao.frmNfeCorrigeDuplicidade>(empresa, "admin"))
            {
                tela.Digitar("txtNF", nf.ToString());
                tela.Clicar("btnPesquisar");
                // The screen proposes the new number on search. The test only requires it to be
                // above the old one.
                nova = int.Parse(tela.Campo<TextBox>("txtNfNova").Text);
                Assert.True(nova > nf);
                tela.Clicar("btnCorrigir");
                Assert.Contains("Nota alterada para o número " + nova, tela.Mensagens);
            }
            // The old number must be gone entirely, and the new one must carry the same customer
            // and the same items in order.
            Assert.Empty(NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }));
            Assert.Equal(cliente.cod_clie, NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nova }).Single().fk_cod_clie);
            var itens = NotaFiscalItemFacade.Instance.ListNotaFiscalItem(new NotaFiscalItem { fk_cod_emp = 1, nf = nova, serie_nf = "1" });
            Assert.Equal(new int?[] { a.seq_cod_produto, b.seq_cod_produto }, itens.Select(i => (int?)i.fk_seq_cod_produto).ToArray());
        }

        [Fact]
        public void ImportacaoDeCadastrosBasicosRegistersTheSupplierCustomerAndProductsOfTheXml()
        {
            // "99", ten digits of a fresh CPF and "01" make a 14-digit supplier CNPJ. c1 and c2
            // are unique product codes.
            string fornCnpj = "99" + Dados.NfeCpf().Substring(0, 10) + "01", clieCpf = Dados.NfeCpf();
            string c1 = Dados.NfeUnico("IMP"), c2 = Dados.NfeUnico("IMP");
            // The XML holds one supplier (emit), one customer (dest) and two products (det), and
            // is written to a temp file named after c1.
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), c1 + "-nfe.xml");
            System.IO.File.WriteAllText(arquivo, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\">"
                + "<emit><CNPJ>" + fornCnpj + "</CNPJ><xNome>IMP Fornecedor " + c1 + "</xNome><enderEmit><xLgr>Rua A</xLgr><nro>1</nro><xBairro>Centro</xBairro><cMun>3550308</cMun><xMun>SAO PAULO</xMun><UF>SP</UF><CEP>01001000</CEP></enderEmit><IE>123</IE></emit>"
                + "<dest><CPF>" + clieCpf + "</CPF><xNome>IMP Cliente " + c1 + "</xNome><enderDest><xLgr>Rua B</xLgr><nro>2</nro><xBairro>Centro</xBairro><cMun>3550308</cMun><xMun>SAO PAULO</xMun><UF>SP</UF><CEP>01001000</CEP></enderDest></dest>"
                + "<det nItem=\"1\"><prod><cProd>" + c1 + "</cProd><cEAN>SEM GTIN</cEAN><xProd>IMP Produto Um</xProd><NCM>84715010</NCM><uCom>UN</uCom><vUnCom>12.50</vUnCom></prod></det>"
                + "<det nItem=\"2\"><prod><cProd>" + c2 + "</cProd><cEAN>SEM GTIN</cEAN><xProd>IMP Produto Dois</xProd><NCM>84715010</NCM><uCom>CX</uCom><vUnCom>3.00</vUnCom></prod></det>"
                + "</infNFe></NFe>");
            using (var tela = Tela.Abrir<VendaBalcao.frmImportCadastrosBasicosXMLNfe>(1, Cnpj, "admin"))
            {
                tela.Clicar("btnImportar");
                // Importing with no file selected only gives a message.
                Assert.Equal(new[] { "Selecione os arquivos XML." }, tela.Mensagens);

                tela.Executar(() => tela.Campo<ListBox>("lstArquivos").Items.Add(arquivo));
                tela.Clicar("btnImportar");
                Assert.Equal(new[] { "Importação concluída." }, tela.Mensagens);
                // Four result lines, as many as the supplier, the customer and the two products
                // registered.
                Assert.Equal(4, tela.Campo<ListBox>("lstResultado").Items.Count);
            }
            Assert.Single(FornecedorFacade.Instance.ListFornecedor(new Fornecedor { fk_cod_emp = 1, cnpj_forn = fornCnpj }), f => f.cnpj_forn == fornCnpj);
            Assert.Single(ClienteFacade.Instance.ListCliente(new Cliente { fk_cod_emp = 1, cpf_cnpj_clie = clieCpf }), c => c.razao_soc_clie == "IMP Cliente " + c1);
            var produto = ProdutoFacade.Instance.ListProduto(new Produto { fk_cod_emp = 1, cod_produto = c1 }).Single(p => p.cod_produto == c1);
            // The item's xProd is stored as the product's nome_grupo, and vUnCom 12.50 as its sale
            // price.
            Assert.Equal(("IMP Produto Um", 12.5), (produto.nome_grupo, produto.preco_venda));
            Assert.Single(ProdutoFacade.Instance.ListProduto(new Produto { fk_cod_emp = 1, cod_produto = c2 }), p => p.cod_produto == c2);
        }

        [Fact]
        public void ImportacaoLooksUpTheSuppliersProductCodesAsOftenAsItHasItemsWithoutRunningOutOfConnections()
        {
            // one look-up per imported item; more look-ups than the connection pool's 100 connections
            for (int i = 0; i < 120; i++)
                FornecedorProdutosFacade.Instance.ListFornecedorProdutos(new FornecedorProdutos { fk_cod_forn = 1 });
        }

        /// <summary>What the invoice service program leaves once it has the invoice authorised: its control record (item 1,
        /// protocol, access key) and the company's certificate; and its answers (cStat 135) to the invoice's event requests
        /// named (after the key), in Retorno beside Envio of the screens' folder C:\NFE\XML\<CNPJ>\ (under Mono, below the
        /// working directory).</summary>
        static void ServicoAutorizou(int nf, params string[] pedidos)
        {
            // CreateDirectory returns the folder whether or not it already existed. FullName gives
            // the absolute path used for the answers written below.
            string chave = Chave(nf), retorno = System.IO.Directory.CreateDirectory("C:/NFE/XML/" + Cnpj + "/Retorno").FullName;
            // The protocol is "135" followed by the number padded to twelve digits, so it differs
            // for each invoice.
            GNFE_NF_ControlFacade.Instance.SalvarGNFE_NF_Control(new GNFE_NF_Control { cod_empresa = 1, numr_nf = nf, numr_serie = "1", item = 1, cod_acao = "100", numr_protocolo = "135" + nf.ToString("000000000000"), chave_acesso = chave, data_process = DateTime.Now });
            Dados.NfeCertificado(Cnpj);
            foreach (string pedido in pedidos)
                System.IO.File.WriteAllText(System.IO.Path.Combine(retorno, chave + pedido + "-ret.xml"), "<retEnvEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\"><retEvento><infEvento><chNFe>" + chave
                    + "</chNFe><cStat>135</cStat><xMotivo>Evento registrado e vinculado a NF-e</xMotivo></infEvento></retEvento></retEnvEvento>");
        }

        /// <summary>An NF-e access key (44 digits, check digit) of the company's invoice: SP, this month, model 55, series 1.</summary>
        static string Chave(int nf)
        {
            // Fields in order: UF, year and month, CNPJ, model, series, number, emission type, and
            // an eight-digit code taken from the number, giving 2+4+14+2+3+9+1+8 = 43 digits. For
            // nf = 100 the code is 12345778. Numbers above 87654321 give nine digits, and only the
            // first eight are kept.
            string c = "35" + DateTime.Today.ToString("yyMM") + Cnpj + "55" + "001" + nf.ToString("000000000") + "1" + (nf + 12345678).ToString("00000000").Substring(0, 8);
            int soma = 0, peso = 2;
            // The mod-11 weights run from 2 to 9 starting at the rightmost digit, and restart at 2
            // after 9.
            for (int i = c.Length - 1; i >= 0; i--) { soma += (c[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
            int r = soma % 11;
            // Remainders 0 and 1 give check digit 0, and any other gives 11 − r. For example, soma
            // 30 gives r 8 and digit 3, making 44 digits.
            return c + (r < 2 ? 0 : 11 - r);
        }

        [Fact]
        public void GravarArquivosEnviadosCopiesTheAuthorisedFilesOfTheRange()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Gravar");
            var p = Dados.NfeProduto("NFE Fio", 1.5);
            int autorizada = EmitirNota(cliente, (p, 10, "5102"), (p, 20, "5102"));
            int semChave = EmitirNota(cliente, (p, 1, "5102"));
            string chave = Chave(autorizada);
            // what the invoice service program leaves once the invoice is authorised: its control record and the file
            GNFE_NF_ControlFacade.Instance.SalvarGNFE_NF_Control(new GNFE_NF_Control { cod_empresa = 1, numr_nf = autorizada, numr_serie = "1", item = 1, cod_acao = "100", chave_acesso = chave, data_process = DateTime.Now });
            // A relative path, so the folder is made under the working directory.
            string autorizados = System.IO.Path.Combine("bin/NFE/XML", "Enviados", "Autorizados");
            System.IO.Directory.CreateDirectory(autorizados);
            // The file is named after the key plus "-procNFe.xml", and its body carries the number
            // so the copy can be identified.
            System.IO.File.WriteAllText(System.IO.Path.Combine(autorizados, chave + "-procNFe.xml"), "<nfeProc><NFe>" + autorizada + "</NFe></nfeProc>");
            string destino = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Dados.NfeUnico("XML"));
            using (var tela = Tela.Abrir<VendaBalcao.frmGravarXMLEnviado>(1, "admin", "", "", ""))
            {
                tela.Digitar("txtNfInicial", autorizada.ToString());
                tela.Digitar("txtNfFinal", semChave.ToString());
                tela.Digitar("txtSerie", "1");
                tela.Clicar("btnGravar");
                // With no destination folder nothing is copied, and this is the only message.
                Assert.Equal(new[] { "Informe a pasta de destino." }, tela.Mensagens);

                tela.Digitar("txtPasta", destino);
                tela.Clicar("btnGravar");
                // The range holds both invoices, but only one file is copied. The invoice without
                // a control record is listed as lacking its key.
                Assert.Equal(new[] { "1 arquivo(s) gravado(s)." }, tela.Mensagens);
                Assert.Contains("NF " + semChave + ": sem chave de acesso", tela.Campo<ListBox>("lstResultado").Items.Cast<string>());
            }
            Assert.Contains("<NFe>" + autorizada + "</NFe>", System.IO.File.ReadAllText(System.IO.Path.Combine(destino, chave + "-procNFe.xml")));
        }

        [Fact]
        public void CartaCorrecaoStoresEachLetterAsTheInvoicesNextEventAndWritesItsSignedRequest()
        {
            var cliente = Dados.NfeCliente("NFE Cliente CCe");
            int nf = EmitirNota(cliente, (Dados.NfeProduto("NFE Cabo", 3), 2, "5102"));
            // the screen's folder C:\NFE\XML\<CNPJ>\ (under Mono, below the working directory), without an earlier run's files of the key
            string chave = Chave(nf), pasta = System.IO.Directory.CreateDirectory("C:/NFE/XML/" + Cnpj).FullName + "/";
            // Files of this key from an earlier run are deleted in every subfolder, so the signed
            // requests read below come from this run.
            foreach (string antigo in System.IO.Directory.GetFiles(pasta, chave + "*", System.IO.SearchOption.AllDirectories)) System.IO.File.Delete(antigo);
            // The answers for requests _01 and _02 match the two letters sent below.
            ServicoAutorizou(nf, "_01-cce-nfe", "_02-cce-nfe");
            string[] correcoes = { "Peso bruto correto: 12,5 kg", "Peso liquido correto: 11,0 kg" };
            using (var tela = AbrirEmissao())
            {
                tela.Digitar("txtNF", nf.ToString());
                tela.Clicar("btnPesquisar");
                // The invoice is finalised before any letter is sent.
                tela.Clicar("btnFinalizar");
                // the dialog's message boxes are answered by whichever watch sees them first (the dialog's or the screen's)
                var dialogo = new List<string>();
                tela.AoAbrirDialogo = f =>
                {
                    var d = Tela.De(f);
                    // "Peso errado" has 11 characters and is refused by the 15-character minimum.
                    // The same dialog then sends the first correction.
                    dialogo.AddRange(d.Digitar("txtMotivo", "Peso errado").Clicar("btnEnviarNFE").Mensagens);
                    dialogo.AddRange(d.Digitar("txtMotivo", correcoes[0]).Clicar("btnEnviarNFE").Mensagens);
                };
                tela.Clicar("btnCartaCorrecao");
                Assert.Equal(new[] { "Correção efetuada com sucesso!", "Descrição da correção a ser realizada deve conter no mínimo 15 caracteres informados!" },
                    dialogo.Concat(tela.Mensagens).OrderBy(m => m));
                dialogo.Clear();
                // The second letter's dialog sends the second correction straight away.
                tela.AoAbrirDialogo = f => dialogo.AddRange(Tela.De(f).Digitar("txtMotivo", correcoes[1]).Clicar("btnEnviarNFE").Mensagens);
                tela.Clicar("btnCartaCorrecao");
                Assert.Equal(new[] { "Correção efetuada com sucesso!" }, dialogo.Concat(tela.Mensagens));
            }
            // the letters as Carta de Correção's printing lists them, and their signed requests
            var cartas = GNFE_NF_Carta_CorrecaoFacade.Instance.ListGNFE_NF_Carta_Correcao(new GNFE_NF_Carta_Correcao { cod_empresa = 1, numr_nf = nf, numr_serie = "1", listar_autoriz = "S" });
            // Each letter must be its own event, numbered 1 and 2 in the order sent, with the same
            // event type and key.
            Assert.Equal(new[] { (1, correcoes[0], "110110", chave), (2, correcoes[1], "110110", chave) },
                cartas.Select(c => (c.seq_evento.Value, c.dsc_correcao, c.tp_evento, c.chave_acesso)).OrderBy(c => c.Item1));
            for (int i = 0; i < 2; i++)
            {
                // The signed requests are read from Envio/Validado under the company folder, named
                // as the key plus "_0n-cce-nfe.xml".
                string assinado = System.IO.File.ReadAllText(pasta + "Envio/Validado/" + chave + "_0" + (i + 1) + "-cce-nfe.xml");
                Assert.Contains("<xCorrecao>" + correcoes[i] + "</xCorrecao>", assinado);
                // Each request must carry an XML signature element.
                Assert.Contains("<Signature", assinado);
            }
        }

        [Fact]
        public void CancelarNfeCancelsTheAuthorisedInvoiceAndPutsItsStockBack()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Cancelar");
            var p = Dados.NfeProduto("NFE Cabo", 7);
            // Three units at 7 are issued, then finalised and answered as authorised below.
            int nf = EmitirNota(cliente, (p, 3, "5102"));
            NotaFiscalFacade.Instance.FinalizarNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf, fk_cod_clie = cliente.cod_clie, completo = "S" });
            ServicoAutorizou(nf, "_01-ped-can");
            using (var tela = AbrirEmissao())
            {
                tela.Digitar("txtNF", nf.ToString());
                tela.Clicar("btnPesquisar");
                // Finalising took the three units out, so the balance starts at -3.
                Assert.Equal(-3, PdvTests.Saldo(p));
                // the dialog's message box is answered by whichever watch sees it first (the dialog's or the screen's)
                var dialogo = new List<string>();
                // The cancel dialog needs a justification chosen from its combo before confirming.
                tela.AoAbrirDialogo = f => dialogo.AddRange(Tela.De(f).Escolher("cboJustificativa", "Recusa do cliente").Clicar("btnCancelarNf").Mensagens);
                tela.Clicar("btnCancelarNfe");
                Assert.Contains("Nota Fiscal " + nf + " cancelada!", dialogo.Concat(tela.Mensagens));
                Assert.Equal(((int)StatusNotaFiscal.Cancelada).ToString(), tela.Campo<Label>("lblStatus").Text);
            }
            Assert.Equal("3", NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }).Single().status);
            // The three units are put back, returning the balance to 0.
            Assert.Equal(0, PdvTests.Saldo(p));
        }

        [Fact]
        public void CartaCorrecaoMailsTheCustomerTheLettersPdfAndTheEventsXml()
        {
            var cliente = Dados.NfeCliente("NFE Cliente CCe Pdf");
            int nf = EmitirNota(cliente, (Dados.NfeProduto("NFE Chave", 4), 1, "5102"));
            // The letter's PDF is expected in the company's CCe folder and the mailed copy in
            // Email, both named after the key.
            string chave = Chave(nf), pdf = "C:/NFE PDF/CCe/" + Cnpj + "/" + chave + "-CCe.pdf", copia = "C:/NFE PDF/Email/" + chave + "-CCe.pdf";
            NotaFiscalFacade.Instance.FinalizarNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf, fk_cod_clie = cliente.cod_clie, completo = "S", chave_acesso = chave });
            ServicoAutorizou(nf, "_01-cce-nfe");
            // Older PDFs are removed so the reads below see only this run's files.
            System.IO.File.Delete(pdf);
            System.IO.File.Delete(copia);
            // the event's XML, as the NF-e service program leaves it once the letter is registered
            string validado = System.IO.Directory.CreateDirectory("C:/NFE/XML/" + Cnpj + "/Envio/Validado").FullName;
            // The event XML that the mail attaches. Only its name is checked, not its content.
            System.IO.File.WriteAllText(System.IO.Path.Combine(validado, chave + "_01-cce-nfe-ProcCCe.xml"), "<procEventoNFe/>");
            // the company's e-mail account, as Cadastros > Empresa saves it, and a mail server that keeps the one mail
            var servidor = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            servidor.Start();
            // The server runs on its own task so it can answer while the screen sends.
            var email = System.Threading.Tasks.Task.Run(() => Receber(servidor));
            var empresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = 1 })[0];
            // The company's mail settings are kept here and restored in the finally block, so the
            // company row is left as it was.
            var (conta, smtp, porta) = (empresa.conta_email, empresa.smtp_envio_email, empresa.porta_smpt);
            empresa.conta_email = "nfe@empresaexemplo.com.br";
            empresa.smtp_envio_email = "127.0.0.1";
            empresa.porta_smpt = ((System.Net.IPEndPoint)servidor.LocalEndpoint).Port;
            // Saved to the database so the screen reads the local server's address and port.
            EmpresaFacade.Instance.SalvarEmpresa(empresa);
            try
            {
                using (var tela = AbrirEmissao())
                {
                    tela.Digitar("txtNF", nf.ToString());
                    tela.Clicar("btnPesquisar");
                    var dialogo = new List<string>();
                    // the letter's dialog (the letter's printing opens inside it)
                    tela.AoAbrirDialogo = f =>
                    {
                        if (f is VendaBalcao.frmNfe_Carta_Correcao)
                            dialogo.AddRange(Tela.De(f).Digitar("txtMotivo", "Peso bruto correto: 12,5 kg").Clicar("btnEnviarNFE").Mensagens);
                    };
                    tela.Clicar("btnCartaCorrecao");
                    Assert.Contains("Correção efetuada com sucesso!", dialogo.Concat(tela.Mensagens));
                }
            }
            finally
            {
                (empresa.conta_email, empresa.smtp_envio_email, empresa.porta_smpt) = (conta, smtp, porta);
                // Restored even when the test fails, and the listener is stopped so its port is
                // freed.
                EmpresaFacade.Instance.SalvarEmpresa(empresa);
                servidor.Stop();
            }
            // the PDF's text lines (wrapped at spaces), joined
            string texto = string.Join(" ", System.Text.RegularExpressions.Regex.Matches(System.IO.File.ReadAllText(pdf, System.Text.Encoding.GetEncoding("ISO-8859-1")), @"\((.*)\) Tj")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("Peso bruto correto: 12,5 kg", texto);
            Assert.Contains("chave_acesso: " + chave, texto);
            Assert.Contains("nome_razao_destinatario: " + cliente.razao_soc_clie, texto);
            // the copy that the customer's e-mail carries
            Assert.Equal(System.IO.File.ReadAllBytes(pdf), System.IO.File.ReadAllBytes(copia));
            // Waits up to 5000 ms for the one mail; false means no mail arrived in time.
            Assert.True(email.Wait(5000));
            // Attachment names appear in the MIME headers as name=..., one for the event XML and
            // one for the PDF.
            Assert.Contains("name=" + chave + "_01-cce-nfe-ProcCCe.xml", email.Result);
            Assert.Contains("name=" + chave + "-CCe.pdf", email.Result);
        }

        /// <summary>The one mail an SMTP client sends to the listener, as it is sent.</summary>
        static string Receber(System.Net.Sockets.TcpListener servidor)
        {
            // Accepts exactly one client connection, so the first mail sent is the one returned.
            using (var cliente = servidor.AcceptTcpClient())
            using (var leitor = new System.IO.StreamReader(cliente.GetStream()))
            using (var escritor = new System.IO.StreamWriter(cliente.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                var email = new System.Text.StringBuilder();
                // SMTP greeting: the client waits for a 220 before sending its first command.
                escritor.WriteLine("220 localhost");
                // Every command gets 250 until QUIT arrives or the connection closes. DATA
                // switches to reading the message.
                for (string linha; (linha = leitor.ReadLine()) != null && !linha.StartsWith("QUIT");)
                    if (linha.StartsWith("DATA"))
                    {
                        escritor.WriteLine("354 fim com .");
                        // Message lines are kept as sent, up to the lone "." that ends DATA.
                        while ((linha = leitor.ReadLine()) != null && linha != ".")
                            email.AppendLine(linha);
                        escritor.WriteLine("250 ok");
                    }
                    else
                        escritor.WriteLine("250 ok");
                // Closing reply. The body gathered between DATA and "." is returned.
                escritor.WriteLine("221 ok");
                return email.ToString();
            }
        }
    }
}
