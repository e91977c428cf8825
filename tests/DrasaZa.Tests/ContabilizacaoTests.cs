/*
 * Drives the accounting screens end to end. Each test seeds data through Dados helpers (accounts,
 * customers, receivables, payables, invoices), opens the screen with Tela, clicks its buttons and
 * checks the messages, grids and written files. Generated files are found through the screen's
 * "Arquivo gerado: " message, read as ISO-8859-1 and deleted before their lines are compared.
 * LinhaModulos builds input lines for the import test in the export's fixed-width layout.
 * SpedFiscalDoMes generates and returns the SPED lines that the two SPED tests inspect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using Xunit;

namespace DrasaZa.Tests
{
    // Contabilização: accounting export, customer/supplier export and import, accounting balances, SPED, ICMS assessment
    // and tax integration screens.
    public partial class ContabilizacaoTests
    {
        [Fact]
        public void ExportacaoArquivoModulosWritesTheEntriesOfTheMonthWithTheirAccounts()
        {
            // Four distinct reduced accounts: the customer's account, the revenue plan account,
            // and the debit and credit accounts of the payable's document type.
            string cCli = Dados.ContaReduzidaS16(), cRec = Dados.ContaReduzidaS16(), cDesp = Dados.ContaReduzidaS16(), cForn = Dados.ContaReduzidaS16();
            string nome = Dados.S16("CliCtb");
            int cli = Dados.ClienteS16(nome, "11444777000161", cCli);
            int plano = Dados.ContaS16(cRec, "Receita de servicos S16", "C");
            string dupl = Dados.S16("R");
            // A March receivable in two installments of 100 and 200, which the file numbers /1 and
            // /2. The April one of 999 falls outside the month and must not appear.
            Dados.ContaReceberS16(cli, dupl, new DateTime(2001, 3, 10), plano, 100, 200);
            Dados.ContaReceberS16(cli, Dados.S16("Abr"), new DateTime(2001, 4, 10), plano, 999);
            string duplP = Dados.S16("P");
            // The payable's document type carries cDesp and cForn, which the file shows as its
            // debit and credit accounts.
            Dados.ContaPagarS16(duplP, new DateTime(2001, 3, 12), Dados.TipoDocumentoS16(Dados.S16("Aluguel"), cDesp, cForn), 300);

            string arquivo;
            // The name the export proposes for March 2001 is deleted first, so the File.Exists
            // search below can only find the file this run writes.
            File.Delete(Path.Combine(Environment.CurrentDirectory, "CONTABILIZACAO_200103.txt"));
            using (var tela = Tela.Abrir<VendaBalcao.frmContabilizacao>(1, "admin"))
            {
                tela.Campo<DateTimePicker>("dtpCompetencia").Value = new DateTime(2001, 3, 1);
                tela.AoAbrirDialogo = Dados.Salvar;
                tela.Clicar("btnGerarArquivo");
                // Each message is stripped of its prefix, and the first one that names an existing
                // file is taken. If none does, arquivo is null and ReadAllLines throws.
                arquivo = tela.Mensagens.Select(m => m.Replace("Arquivo gerado: ", "")).FirstOrDefault(File.Exists);

                // The month's entries listed with their date, movement, type, accounts, amount, origin and description.
                tela.Clicar("btnPesquisar");
                var grade = tela.Campo<DataGridView>("dtgLancamentos");
                Assert.Equal(new[] { "Data", "Movimento", "Tipo", "Conta débito", "Conta crédito", "Valor", "Origem", "Complemento" },
                    grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
                // The 200 installment must be listed with the customer's account as debit, the
                // revenue account as credit, and its date shown as day/month/year.
                Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["colDebito"].Value == cCli && (string)r.Cells["colCredito"].Value == cRec
                    && Convert.ToDouble(r.Cells["colValor"].Value) == 200 && r.Cells["colData"].FormattedValue.ToString() == "10/03/2001");
            }
            // Read as ISO-8859-1, one byte per character, before the file is deleted.
            var linhas = File.ReadAllLines(arquivo, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            File.Delete(arquivo);
            // Line format: date;debit account;credit account;amount with a dot and two
            // decimals;origin CR;DUPL duplicate/installment - customer name.
            Assert.Contains("10/03/2001;" + cCli + ";" + cRec + ";100.00;CR;DUPL " + dupl + "/1 - " + nome, linhas);
            Assert.Contains("10/03/2001;" + cCli + ";" + cRec + ";200.00;CR;DUPL " + dupl + "/2 - " + nome, linhas);
            // For the payable only the prefix is checked, up to its installment number.
            Assert.Contains(linhas, l => l.StartsWith("12/03/2001;" + cDesp + ";" + cForn + ";300.00;CP;DUPL " + duplP + "/1"));
            // No line may carry April's 999.
            Assert.DoesNotContain(linhas, l => l.Contains("999.00"));
        }

        /// <summary>A line of the accounting system's customer/supplier file (the layout Exportação Cliente/Fornecedor
        /// writes): razão social at 10, fantasia at 70, C/F at 100, address, city, UF, CEP, phone, CNPJ at 250.</summary>
        static string LinhaModulos(string razao, string fantasia, string tipo, string cnpj)
        {
            // Builds a 310-character line. The fixed 9991 and six spaces fill columns 0 to 9, so
            // razão social starts at 10, fantasia at 70 and the C/F flag at 100. After ten spaces
            // come the address from 111, number 00012 at 141, bairro at 161, city at 191 and UF at
            // 221. Then follow CEP, a 4-character field and a 15-column phone, with the CNPJ at
            // 250, then ISENTO and blank filler.
            var l = new System.Text.StringBuilder("9991" + new string(' ', 6));
            // PadRight only pads, so a razão longer than 60 or a fantasia longer than 30 shifts
            // every later column.
            l.Append(razao.PadRight(60)).Append(fantasia.PadRight(30)).Append(tipo).Append(new string(' ', 10));
            l.Append("Rua das Flores".PadRight(30)).Append("00012").Append(new string(' ', 15)).Append("Centro".PadRight(30));
            l.Append("Campinas".PadRight(30)).Append("SP").Append("13010000").Append("0019").Append("32345678".PadRight(15));
            // The CNPJ must be exactly 14 characters to keep the columns after it in place.
            l.Append(cnpj).Append("ISENTO".PadRight(20)).Append(new string(' ', 15)).Append(new string(' ', 11));
            return l.ToString();
        }

        [Fact]
        public void ImportacaoClienteFornecedorModulosRegistersTheFilesCustomerAndSupplierOnce()
        {
            string cnpjC = Dados.CnpjS16(), cnpjF = Dados.CnpjS16();
            string nomeC = Dados.S16("ImpCli"), nomeF = Dados.S16("ImpForn");
            string arquivo = Path.Combine(Path.GetTempPath(), Dados.S16("modulos") + ".txt");
            // One customer line (C) and one supplier line (F), written as ISO-8859-1. Razão social
            // gets LTDA or SA appended, while fantasia is the bare name.
            File.WriteAllLines(arquivo, new[] { LinhaModulos(nomeC + " LTDA", nomeC, "C", cnpjC), LinhaModulos(nomeF + " SA", nomeF, "F", cnpjF) },
                System.Text.Encoding.GetEncoding("ISO-8859-1"));
            // The finally block deletes the input file whether or not an assertion fails.
            try
            {
                using (var tela = Tela.Abrir<VendaBalcao.frmImportacaoClienteFornecedor>(1))
                {
                    // Importing with no path typed must stop with a single prompt.
                    tela.Clicar("btnImportar");
                    Assert.Equal("Selecione o arquivo a importar.", Assert.Single(tela.Mensagens));

                    tela.Digitar("txtArquivo", arquivo);
                    tela.Clicar("btnImportar");
                    // Both lines are imported, and the count message names one customer and one
                    // supplier.
                    Assert.Equal("1 cliente(s) e 1 fornecedor(es) importado(s).", Assert.Single(tela.Mensagens));
                    // The customer is looked up in company 1 by CNPJ. Single proves exactly one
                    // was created, with razão social and bairro read from their columns.
                    var cliente = Assert.Single(DrasaZa.controller.ClienteFacade.Instance.ListCliente(new Cliente { fk_cod_emp = 1, cpf_cnpj_clie = cnpjC }));
                    Assert.Equal(nomeC + " LTDA", cliente.razao_soc_clie);
                    Assert.Equal("Centro", cliente.bairro_comr);
                    // The supplier's trade name comes from the fantasia column at 70.
                    var forn = Assert.Single(DrasaZa.controller.FornecedorFacade.Instance.ListFornecedor(new Fornecedor { cnpj_forn = cnpjF }));
                    Assert.Equal(nomeF, forn.nome_fant_forn);

                    // Importing the same file again adds nothing. The CNPJ already registered is
                    // reported per line in lstResultado, with lines numbered from 1.
                    tela.Clicar("btnImportar");
                    Assert.Equal("0 cliente(s) e 0 fornecedor(es) importado(s).", Assert.Single(tela.Mensagens));
                    Assert.Contains("Linha 1: cliente " + cnpjC + " já cadastrado.", tela.Campo<ListBox>("lstResultado").Items.Cast<string>());
                }
            }
            finally { File.Delete(arquivo); }
        }

        [Fact]
        public void SaldosContabeisShowTheAccountsDebitsAndCreditsOfThePeriod()
        {
            string cCli = Dados.ContaReduzidaS16(), cRec = Dados.ContaReduzidaS16();
            int cli = Dados.ClienteS16(Dados.S16("CliSaldo"), "11444777000161", cCli);
            int plano = Dados.ContaS16(cRec, "Receita S16 saldo", "C");
            // A May receivable with installments of 100 and 250, 350 in all. The June 999 is
            // outside the period.
            Dados.ContaReceberS16(cli, Dados.S16("R"), new DateTime(2001, 5, 10), plano, 100, 250);
            Dados.ContaReceberS16(cli, Dados.S16("R"), new DateTime(2001, 6, 10), plano, 999);

            using (var tela = Tela.Abrir<VendaBalcao.frmSaldoContabil>(1, "admin"))
            {
                // A start date after the end date must be rejected before any search.
                tela.Campo<DateTimePicker>("dtpDataIni").Value = new DateTime(2001, 5, 31);
                tela.Campo<DateTimePicker>("dtpDataFim").Value = new DateTime(2001, 5, 1);
                tela.Clicar("btnPesquisar");
                Assert.Equal("Período inválido.", Assert.Single(tela.Mensagens));

                tela.Campo<DateTimePicker>("dtpDataIni").Value = new DateTime(2001, 5, 1);
                tela.Campo<DateTimePicker>("dtpDataFim").Value = new DateTime(2001, 5, 31);
                // Filtering by the revenue account leaves one row. Receivables credit this
                // account, so debits are 0 and credits 350.
                tela.Digitar("txtContaReduzida", cRec);
                tela.Clicar("btnPesquisar");
                var saldo = Assert.Single((List<Contabilizacao>)tela.Campo<DataGridView>("dtgSaldos").DataSource);
                Assert.Equal(cRec + " - Receita S16 saldo", saldo.complemento);
                Assert.Equal(0, saldo.valor_debito);
                Assert.Equal(350, saldo.valor_credito);
                // Saldo is debits minus credits: 0 − 350 gives −350,00, formatted with a comma
                // decimal like the grid cells.
                Assert.Equal("Débitos: 0,00   Créditos: 350,00   Saldo: -350,00", tela.Campo<Label>("lblTotais").Text);
                var grade = tela.Campo<DataGridView>("dtgSaldos");
                Assert.Equal(new[] { "Conta", "Natureza", "Débitos", "Créditos", "Saldo" },
                    grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
                Assert.Equal(new[] { cRec + " - Receita S16 saldo", "0,00", "350,00", "-350,00" },
                    new[] { "colConta", "colDebitos", "colCreditos", "colSaldo" }.Select(c => grade.Rows[0].Cells[c].FormattedValue.ToString()).ToArray());

                // The customer's account is the debit side of the same entries, so it shows the
                // 350 as debits.
                tela.Digitar("txtContaReduzida", cCli);
                tela.Clicar("btnPesquisar");
                saldo = Assert.Single((List<Contabilizacao>)tela.Campo<DataGridView>("dtgSaldos").DataSource);
                Assert.Equal(350, saldo.valor_debito);
            }
        }

        [Fact]
        public void ApuracaoIcmsSavesTheMonthAndTheNextMonthStartsFromTheCreditCarriedForward()
        {
            // Two separate draws give a year from 1990 to 1998 and a month from 1 to 12. The day
            // is always 1.
            var mes = new DateTime(1990 + Dados.NumeroNfS16() % 9, 1 + Dados.NumeroNfS16() % 12, 1);
            using (var tela = Tela.Abrir<VendaBalcao.frmApuracaoICMS>(1))
            {
                tela.Campo<DateTimePicker>("dtpCompetencia").Value = mes;
                tela.Clicar("btnCarregar");
                // Text that is not a number is rejected as soon as it is typed, with a single
                // message.
                tela.Digitar("txtTotDebitos", "abc");
                Assert.Equal("Verifique os valores informados.", Assert.Single(tela.Mensagens));
                tela.Digitar("txtTotDebitos", "100");
                tela.Digitar("txtTotCreditos", "250");
                tela.Digitar("txtAjCreditos", "50");
                // The carry-forward credit is credits plus credit adjustments minus debits: 250 +
                // 50 − 100 = 200.
                Assert.Equal("200,00", tela.Campo<TextBox>("txtSldCredorTransportar").Text);
                tela.Clicar("btnSalvar");
                Assert.Equal("Apuração de ICMS de " + mes.ToString("MM/yyyy") + " salva com sucesso", Assert.Single(tela.Mensagens));

                tela.Campo<DateTimePicker>("dtpCompetencia").Value = mes.AddMonths(1);
                tela.Clicar("btnCarregar");
                // The next month loads the saved 200 as its previous credit, shown without
                // decimals.
                Assert.Equal("200", tela.Campo<TextBox>("txtSldCredorAnt").Text);
                tela.Digitar("txtTotDebitos", "500");
                // Debits of 500 less the 200 brought forward leave 300 of ICMS to pay.
                Assert.Equal("300,00", tela.Campo<TextBox>("txtIcmsRecolher").Text);

                // Reloading the first month must show the values saved for it, as stored numbers
                // without decimals.
                tela.Campo<DateTimePicker>("dtpCompetencia").Value = mes;
                tela.Clicar("btnCarregar");
                Assert.Equal("100", tela.Campo<TextBox>("txtTotDebitos").Text);
                Assert.Equal("50", tela.Campo<TextBox>("txtAjCreditos").Text);
            }
        }

        [Fact]
        public void IntegracaoContabilSavesTheTaxAccountsAndShowsThemAgain()
        {
            string c1 = Dados.ContaReduzidaS16(), c2 = Dados.ContaReduzidaS16();
            // Row 0 gets a credit account and row 7 a debit account before saving.
            using (var tela = Tela.Abrir<VendaBalcao.frmIntegracaoImposto>(1, "admin"))
            {
                var grade = tela.Campo<DataGridView>("dtgContas");
                grade.Rows[0].Cells["credito"].Value = c1;
                grade.Rows[7].Cells["debito"].Value = c2;
                tela.Clicar("btnSalvar");
                Assert.Equal("Integração de impostos salva com sucesso", Assert.Single(tela.Mensagens));
            }
            // A second screen instance must show the same accounts, reloaded from storage, against
            // their row descriptions.
            using (var tela = Tela.Abrir<VendaBalcao.frmIntegracaoImposto>(1, "admin"))
            {
                var grade = tela.Campo<DataGridView>("dtgContas");
                Assert.Equal("PIS retido - serviços prestados", grade.Rows[0].Cells["descricao"].Value);
                Assert.Equal(c1, grade.Rows[0].Cells["credito"].Value);
                Assert.Equal("COFINS retido - serviços tomados", grade.Rows[7].Cells["descricao"].Value);
                Assert.Equal(c2, grade.Rows[7].Cells["debito"].Value);
            }
        }

        [Fact]
        public void SpedFiscalWritesTheMonthsInvoicesWithTheirCustomerAndIcms()
        {
            string cfop = Dados.CfopS16(Dados.NumeroNfS16(), "Venda S16 sped", null);
            string cnpj = Dados.CnpjS16(), nome = Dados.S16("CliSped");
            int cli = Dados.ClienteS16(nome, cnpj);
            // The first invoice's items are 1000 and 500 at 18 % ICMS and 5 % IPI. The second
            // invoice's are 300 and 0 at 12 % and 10 %.
            int nf1 = Dados.NotaFiscalS16(Dados.NumeroNfS16(), cli, cfop, 1000, 500, 18, 5);
            int nf2 = Dados.NotaFiscalS16(Dados.NumeroNfS16(), cli, cfop, 300, 0, 12, 10);
            var linhas = SpedFiscalDoMes();
            Assert.StartsWith("|0000|", linhas[0]);
            // The customer appears as participant C plus its id, with LTDA added to its name. The
            // C100 lines below refer to it by the same code.
            Assert.Contains(linhas, l => l.StartsWith("|0150|C" + cli + "|" + nome + " LTDA|1058|" + cnpj + "|"));
            var c100 = linhas.Where(l => l.StartsWith("|C100|1|0|C" + cli + "|")).ToList();
            Assert.Equal(2, c100.Count);
            // The total of 1575,00 is the items' 1500 plus 75 of IPI.
            Assert.Contains(c100, l => l.Contains("|" + nf1 + "|") && l.Contains("|1575,00|"));
            // Its ICMS base and value, ICMS-ST base and value and IPI: its items' (1000 + 500 at 18 % ICMS and 5 % IPI), as in its C190
            Assert.Equal(new[] { "1500,00", "270,00", "0,00", "0,00", "75,00" }, c100.Single(l => l.Contains("|" + nf1 + "|")).Split('|').Skip(21).Take(5));
            // A C190 summary must exist for this CFOP at the 18 % rate.
            Assert.Contains(linhas, l => l.StartsWith("|C190|100|" + cfop + "|18,00|"));
            // The last record counts every line of the file, itself included.
            Assert.StartsWith("|9999|" + linhas.Length + "|", linhas.Last());
        }

        [Fact]
        public void SpedFiscalWritesTheMandatoryRecordsAndTheReceiptsItemsCountedInBlock9()
        {
            Dados.UnidadeCompras();
            int prod = Dados.ProdutoCompras("Sped"), forn = Dados.FornecedorCompras("FornSped");
            // An invoice of last month keyed this month belongs to this month's file only.
            Dados.RecebimentoCompras(forn, DateTime.Today.AddMonths(-1), "2|0", "00|20", (prod, 2, 10, 0), (prod, 1, 5, 0));
            // The product's code, used as the item code in 0200 and C170.
            string cod = Dados.ProdutoDeCompras(prod).cod_produto;
            // Last month's file must hold no C100 from this supplier, whose participant code is F
            // plus its id.
            Assert.DoesNotContain(SpedFiscalDoMes(DateTime.Today.AddMonths(-1)), l => l.StartsWith("|C100|0|1|F" + forn + "|"));
            var linhas = SpedFiscalDoMes();
            // Splitting on the bar leaves the record name at index 1 of each line.
            var regs = linhas.Select(l => l.Split('|')[1]).ToList();
            // Blocks 0, B, C, D, E, G, H, K, 1 and 9 in the layout's order; those without data open with IND_MOV 1.
            Assert.Equal("0BCDEGHK19", string.Concat(regs.Select(r => r[0]).Distinct()));
            // 9900 lines are excluded because they end the same way when counting an 001 record.
            // Exactly these five blocks open as empty.
            Assert.Equal(new[] { "|B001|1|", "|D001|1|", "|G001|1|", "|H001|1|", "|K001|1|" }, linhas.Where(l => l.EndsWith("001|1|") && !l.StartsWith("|9900|")));
            Assert.Contains(linhas, l => l.StartsWith("|0005|EMPRESA EXEMPLO LTDA|01001000|") && l.Contains("|1133334444|"));
            Assert.Contains("0100", regs);
            Assert.Contains(linhas, l => l.StartsWith("|0190|UN|"));
            Assert.Contains(linhas, l => l.StartsWith("|0200|" + cod + "|Sped " + cod + "|") && l.Contains("|UN|00|12345678|"));
            // CST_ICMS: the item's origin, then its CST.
            Assert.Contains(linhas, l => l.StartsWith("|C170|1|" + cod + "||2|UN|20,00|0,00|0|200|"));
            Assert.Contains(linhas, l => l.StartsWith("|C190|020|"));
            Assert.Contains("|1010|N|N|N|N|N|N|N|N|N|N|N|N|N|", linhas);
            // Each block's closing record counts its lines, block 9 has a 9900 per record type with its count, 9999 all lines.
            foreach (var g in regs.GroupBy(r => r[0])) Assert.Contains("|" + g.Key + "990|" + g.Count() + "|", linhas);
            foreach (var g in regs.GroupBy(r => r)) Assert.Contains("|9900|" + g.Key + "|" + g.Count() + "|", linhas);
            // There is one 9900 per distinct record type, and since 9900 is itself a type, it
            // counts itself too.
            Assert.Equal(regs.Distinct().Count(), regs.Count(r => r == "9900"));
            Assert.Equal("|9999|" + linhas.Length + "|", linhas.Last());
        }

        /// <summary>Generates the SPED file of the month (else the current one) on the screen (saved under the name it proposes) and
        /// gives its lines.</summary>
        static string[] SpedFiscalDoMes(DateTime? mes = null)
        {
            // Without a month, the current one is used.
            DateTime competencia = mes ?? DateTime.Today;
            string arquivo;
            using (var tela = Tela.Abrir<VendaBalcao.frmGeraSped>(1))
            {
                tela.Campo<DateTimePicker>("dtpCompetencia").Value = competencia;
                // The name the screen proposes for this month is deleted first, so only a file
                // written now can match below.
                string nomeArquivo = Path.Combine(Environment.CurrentDirectory, "SPED_11222333000181_" + competencia.ToString("yyyyMM") + ".txt");
                File.Delete(nomeArquivo);
                tela.AoAbrirDialogo = Dados.Salvar;
                tela.Clicar("btnGerar");
                // A message may carry more text after a carriage return, so only its first line is
                // tested as a path.
                arquivo = tela.Mensagens.Select(m => m.Replace("Arquivo gerado: ", "").Split('\r')[0]).FirstOrDefault(File.Exists);
                // On failure, the assertion shows every message the screen gave.
                Assert.True(arquivo != null, string.Join(" / ", tela.Mensagens));
            }
            var linhas = File.ReadAllLines(arquivo, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            File.Delete(arquivo);
            return linhas;
        }
    }
}
