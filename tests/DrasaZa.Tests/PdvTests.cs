/*
 * Drives the counter-sale screen and the Nota Fiscal Paulista export screen through the Tela
 * helper, then checks the results against the facades and the written file. Vender types each
 * item, picks the payment form and the optional document and salesman, finalizes, and parses the
 * coupon number from the one message shown. Saldo reads stock through the product kit listing, so
 * a test can compare the balance before and after a sale. Each test creates its own products and
 * payment forms through Dados, and every balance is checked against the value read just before
 * that test's own sale.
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
    // PDV: the counter sale (Fiscal / Não Fiscal) and the Nota Fiscal Paulista file of the main menu's PDV entries.
    public class PdvTests
    {
        /// <summary>The product's stock balance as the shared product picker lists it (PR_PRODUTO_KIT_LISTA).</summary>
        internal static double Saldo(Produto p)
        {
            // Filters on company 1, the same company the sale screen is opened with.
            DataTable t = ProdutoFacade.Instance.ListaProdutoKit(new Produto { cod_produto = p.cod_produto, fk_cod_emp = 1 }).Tables[0];
            // Single throws when the listing has no row or several rows for the code, so the test
            // fails instead of reading the wrong balance.
            return Convert.ToDouble(t.Rows.Cast<DataRow>().Single(r => Convert.ToString(r["codigo"]) == p.cod_produto)["saldo_produto_estoque"]);
        }

        /// <summary>Sells the products on the counter-sale screen (fiscal unless naoFiscal) paid with the form given, by the
        /// salesman given (or none); the coupon's number, read from the coupon text the screen shows.</summary>
        internal static int Vender(bool naoFiscal, TipoPagamento pagto, string cpf, Representante vendedor, params (Produto produto, double qtde)[] itens)
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmVenda>(1, "admin", "N", naoFiscal))
            {
                foreach (var i in itens)
                {
                    tela.Digitar("txtCodProduto", i.produto.cod_produto);
                    tela.Digitar("txtQtde", i.qtde.ToString());
                    tela.Clicar("btnAdicionar");
                    // Adding an item must show no message, so any warning stops the sale before
                    // payment is chosen.
                    Assert.Empty(tela.Mensagens);
                }
                tela.Escolher("cboTipoPagto", pagto.descr);
                if (cpf != null) tela.Digitar("txtCpfCnpj", cpf);
                if (vendedor != null) tela.Escolher("cboVendedor", vendedor.nome_vendedor);
                tela.Clicar("btnFinalizar");
                // Finalizing must produce exactly one message: the coupon text.
                string cupom = Assert.Single(tela.Mensagens);
                Assert.StartsWith(naoFiscal ? "COMPROVANTE NÃO FISCAL " : "CUPOM ", cupom);
                Assert.All(itens, i => Assert.Contains(i.produto.cod_produto + " " + i.produto.nome_grupo + " ", cupom));
                // The number is the first space-separated word that starts with a digit, so "CUPOM
                // 123 ..." gives 123. The prefix words must hold no digits.
                return int.Parse(cupom.Split(' ').First(w => w.Length > 0 && char.IsDigit(w[0])));
            }
        }

        [Fact]
        public void FiscalSaleSavesTheCouponAndLowersTheStockOfEachProduct()
        {
            var a = Dados.NfeProduto("PDV Caneta", 3.5);
            var b = RelatoriosTests.ProdutoSemNomeTecnico("PDV Lapis", 1.2);
            var pagto = Dados.NfeFormaPagto("PDV Dinheiro");
            double saldoA = Saldo(a), saldoB = Saldo(b);

            int cupom = Vender(false, pagto, null, null, (a, 2), (b, 5));

            var linhas = CupomFiscalFacade.Instance.ListCupomFiscal(new CupomFiscal { fk_cod_emp = 1 }).Where(l => l.cod_cupom == cupom).ToList();
            // The saved lines, ordered by item, must match the products and quantities in the
            // order they were added.
            Assert.Equal(new[] { (a.seq_cod_produto, 2.0), (b.seq_cod_produto, 5.0) }, linhas.OrderBy(l => l.item).Select(l => (l.fk_seq_cod_produto, l.qtde)).ToArray());
            // Every line repeats the coupon total: 2 × 3.5 + 5 × 1.2 = 7 + 6 = 13.
            Assert.All(linhas, l => Assert.Equal(13.0, l.total_cupom));
            Assert.Equal(saldoA - 2, Saldo(a));
            Assert.Equal(saldoB - 5, Saldo(b));
        }

        [Fact]
        public void NaoFiscalSaleAlsoLowersTheStock()
        {
            var a = Dados.NfeProduto("PDV Borracha", 0.8);
            var pagto = Dados.NfeFormaPagto("PDV Cartao");
            double saldo = Saldo(a);
            // The coupon number is not used here; only the drop in the balance is checked.
            Vender(true, pagto, null, null, (a, 3));
            Assert.Equal(saldo - 3, Saldo(a));
        }

        [Fact]
        public void SaleChecksProductCpfAndAmountReceived()
        {
            var a = Dados.NfeProduto("PDV Regua", 4);
            var pagto = Dados.NfeFormaPagto("PDV Pix");
            using (var tela = Tela.Abrir<VendaBalcao.frmVenda>(1, "admin", "N", false))
            {
                // Prefixing the real code gives a code that differs from the product just created.
                tela.Digitar("txtCodProduto", "NAOEXISTE" + a.cod_produto);
                tela.Clicar("btnAdicionar");
                Assert.Equal(new[] { "Produto não encontrado." }, tela.Mensagens);

                // No item has been added yet, so the only message is the empty-list refusal.
                tela.Clicar("btnFinalizar");
                Assert.Equal(new[] { "Inclua ao menos um item." }, tela.Mensagens);

                tela.Digitar("txtCodProduto", a.cod_produto);
                tela.Clicar("btnAdicionar");
                tela.Escolher("cboTipoPagto", pagto.descr);
                // The screen must reject these eleven digits as a CPF/CNPJ.
                tela.Digitar("txtCpfCnpj", "12345678900");
                tela.Clicar("btnFinalizar");
                Assert.Equal(new[] { "CPF/CNPJ inválido." }, tela.Mensagens);

                // Clearing the document lets the next finalize reach the amount check. Here 3,00,
                // written with the comma decimal the screen reads, is below the item added at 4.
                tela.Digitar("txtCpfCnpj", "");
                tela.Digitar("txtVlrRecebido", "3,00");
                tela.Clicar("btnFinalizar");
                Assert.Equal(new[] { "Valor recebido menor que o total." }, tela.Mensagens);
            }
        }

        /// <summary>
        /// Depth-first walk that yields each child before its own descendants. It is used to reach
        /// the controls nested inside the standard save dialog.
        /// </summary>
        static IEnumerable<Control> Todas(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todas(x)));

        [Fact]
        public void NotaFiscalPaulistaFileHasTheCouponsWithACustomerDocument()
        {
            var a = Dados.NfeProduto("NFP Sabao", 2.5);
            var pagto = Dados.NfeFormaPagto("NFP Dinheiro");
            string cpf = Dados.NfeCpf();
            // Two sales on the same day: only the one with a CPF should appear in the file.
            int comCpf = Vender(false, pagto, cpf, null, (a, 4));
            int semCpf = Vender(false, pagto, null, null, (a, 1));
            // A unique name under the temp folder keeps runs from overwriting each other's file.
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Dados.NfeUnico("NFP") + ".txt");
            using (var tela = Tela.Abrir<VendaBalcao.frmGeraArquivosNFP>())
            {
                // The period from yesterday to today covers both sales made above.
                tela.Campo<DateTimePicker>("dtpDataIni").Value = DateTime.Today.AddDays(-1);
                tela.Campo<DateTimePicker>("dtpDataFim").Value = DateTime.Today;
                // the save dialog: the file's name typed, Save pressed
                tela.AoAbrirDialogo = f =>
                {
                    // The file-name box is found as the combo box whose text ends in ".txt", the
                    // dialog's suggested name, and it is replaced with the chosen path.
                    Todas(f).OfType<ComboBox>().Single(c => c.Text.EndsWith(".txt")).Text = arquivo;
                    Todas(f).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                };
                tela.Clicar("btnGerar");
                // The success message ends with the path that was written.
                Assert.Contains(tela.Mensagens, m => m.EndsWith(" gravado(s) em " + arquivo));
            }
            var linhas = System.IO.File.ReadAllLines(arquivo);
            // Record type 10 opens the file, followed by the fixed value the test expects.
            Assert.StartsWith("10|11222333000181|", linhas[0]);
            // A type 20 record holds the coupon number, the date as ddMMyyyy, the CPF and the
            // total with a dot decimal: 4 × 2.5 = 10.00.
            Assert.Contains("20|" + comCpf + "|" + DateTime.Today.ToString("ddMMyyyy") + "|" + cpf + "|10.00", linhas);
            // A coupon sold without a document must have no type 20 record.
            Assert.DoesNotContain(linhas, l => l.StartsWith("20|" + semCpf + "|"));
            // A type 90 record closes the file.
            Assert.StartsWith("90|", linhas.Last());
        }

        [Fact]
        public void NotaFiscalPaulistaRefusesAnEndBeforeTheStart()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmGeraArquivosNFP>())
            {
                // Setting the end one day before the start must be refused when the file is
                // generated.
                tela.Campo<DateTimePicker>("dtpDataFim").Value = tela.Campo<DateTimePicker>("dtpDataIni").Value.AddDays(-1);
                tela.Clicar("btnGerar");
                Assert.Equal(new[] { "Período inválido." }, tela.Mensagens);
            }
        }
    }
}
