/*
 * Drives the service receipt and service invoice screens through Tela and checks, on screen and
 * through the facades, that each document's installments become its own receivables. Each test
 * creates its own customer and services with Dados under unique names, so searches match only that
 * test's rows. Parcelas reads the installment list behind any of the grids used here.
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
    // Serviços: the receivables the service receipt and the service invoice make from their installments.
    public partial class ServicosTests
    {
        /// <summary>
        /// Grids here are bound either straight to the list or through a BindingSource, so a
        /// BindingSource is unwrapped first. The cast throws if the bound list is not a
        /// List&lt;ContasReceber&gt;.
        /// </summary>
        static List<ContasReceber> Parcelas(DataGridView grade) =>
            (List<ContasReceber>)(grade.DataSource is BindingSource b ? b.DataSource : grade.DataSource);

        [Fact]
        public void ReciboDeServicosInstallmentsAreItsReceivablesListedInContasAReceberAndCarriedByItsInvoice()
        {
            string nome = Dados.S16("CliTit");
            int cli = Dados.ClienteS16(nome, Dados.CnpjS16());
            string cod1 = Dados.S16("TA"), cod2 = Dados.S16("TB");
            Dados.ServicoS16(cod1, "Pintura " + cod1, 5, 100);
            Dados.ServicoS16(cod2, "Reparo " + cod2, 2, 50);
            // The condition splits a total into the two installments asserted below, due 30 and 60
            // days after emission.
            string condicao = Dados.CondicaoPagamentoEstoque();
            // another customer's receivable of the company, which the receipt must not show
            Dados.ContaReceberS16(Dados.ClienteS16(Dados.S16("CliOutro"), Dados.CnpjS16()), Dados.S16("R"), System.DateTime.Today, null, 40);
            int recibo, nf;
            DateTime emissao;

            using (var tela = Tela.Abrir<VendaBalcao.frmPreNotaServico>(1, "admin", 2))
            {
                tela.AoAbrirDialogo = Dados.Selecionar;
                tela.Clicar("btnCadastrarPreNota");
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqCli");
                tela.Digitar("txtCodServCapa", cod1);
                tela.Clicar("btnPesqServCapa");
                // Items of 2 × 100 and 1 × 50 give a 250 total, which the condition splits into
                // two installments of 125.
                foreach (var (cod, qtde, unit) in new[] { (cod1, "2", "100"), (cod2, "1", "50") })
                {
                    tela.Digitar("txtCodServico", cod);
                    tela.Clicar("btnPesqServico");
                    tela.Digitar("txtQtdeItem", qtde);
                    tela.Digitar("txtUnitarioItem", unit);
                    tela.Clicar("btnAdicionarItem");
                }
                tela.Escolher("cboCondPagto", condicao);
                var grade = tela.Campo<DataGridView>("dtgDuplicatas");
                // Choosing the condition fills the installment grid. The new-row placeholder is
                // left out of the count.
                Assert.Equal(2, grade.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

                // an installment without a valid due date stops the save
                tela.Executar(() => grade.Rows[0].Cells["dt_vencto"].Value = "31/02/2027");
                // February has no 31st, so the save is refused with exactly that one message, and
                // no receipt number is assigned.
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Data de Vencimento inválida" }, tela.Mensagens);
                Assert.Equal("", tela.Campo<TextBox>("txtNrPreNota").Text);

                // Recalculating rebuilds the installments with valid due dates, so the second save
                // goes through.
                tela.Clicar("btnCalcularDuplicatas");
                tela.Clicar("btnSalvar");
                // saved and reloaded with its own installments only (it showed every receivable of the company, a box for each)
                Assert.Equal("Recibo de serviço cadastrado com sucesso!", tela.Mensagens.Last());
                recibo = int.Parse(tela.Campo<TextBox>("txtNrPreNota").Text);
                emissao = DateTime.Parse(tela.Campo<MaskedTextBox>("txtDTEmissao").Text).Date;
                var parcelas = Parcelas(grade);
                // 250 / 2 = 125 each, numbered 1 and 2 in cod_dupl.
                Assert.Equal(new double?[] { 125, 125 }, parcelas.Select(p => p.valor_receber));
                Assert.Equal(new[] { emissao.AddDays(30), emissao.AddDays(60) }, parcelas.Select(p => p.data_vencimento.Value.Date));
                Assert.Equal(new[] { 1, 2 }, parcelas.Select(p => (int)p.cod_dupl));

                // A queued Yes answers the question asked before the invoice is generated. The
                // invoice number is parsed from the "Nota Gerada: " message, and if that message
                // is missing the assertion shows every message raised.
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnGerarNota");
                var gerada = tela.Mensagens.FirstOrDefault(m => m.StartsWith("Nota Gerada: "));
                Assert.True(gerada != null, string.Join(" / ", tela.Mensagens));
                nf = int.Parse(gerada.Substring("Nota Gerada: ".Length));
                // Generating the invoice leaves the receipt with the same two installments.
                Assert.Equal(2, Parcelas(grade).Count);
            }

            // Financeiro > Contas a Receber finds them by their title, the receipt's number
            using (var cr = Tela.Abrir<VendaBalcao.frmContasReceber>(1, "admin", 2, "N"))
            {
                // Receipt titles are the receipt number followed by /PNS. The filter keeps only
                // those rows in case the search returns others.
                cr.Digitar("txtTitConsulta", recibo + "/PNS");
                cr.Clicar("btnPesquisaLancto");
                var titulos = Parcelas(cr.Campo<DataGridView>("dtGrdPesqLancto")).Where(t => t.numr_dupl == recibo + "/PNS").OrderBy(t => t.cod_dupl).ToList();
                Assert.Equal(new[] { 1, 2 }, titulos.Select(t => (int)t.cod_dupl));
                Assert.All(titulos, t => { Assert.Equal(cli, t.fk_cod_clie); Assert.Equal("1", t.status); Assert.Equal(125, t.valor_receber); Assert.Equal(emissao, t.data_emissao.Value.Date); });
                // Both installments share one id_cta_receber and differ only in cod_dupl, so the
                // receipt made a single receivable with two installments.
                Assert.Single(titulos.Select(t => t.id_cta_receber).Distinct());
            }

            // Serviços > Nota Fiscal: the invoice made from the receipt shows them as its own
            using (var nfTela = Tela.Abrir<VendaBalcao.frmNfServicos_New>(1, "admin", 2, "11222333000181"))
            {
                // The search dialog gets the invoice number, its private Pesquisar runs through
                // reflection, and Dados.Selecionar picks the found row. GetMethod returns null,
                // and the Invoke call throws, if that method is missing.
                nfTela.AoAbrirDialogo = f =>
                {
                    ((TextBox)f.Controls.Find("txtNumero", true)[0]).Text = nf.ToString();
                    f.GetType().GetMethod("Pesquisar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                    Dados.Selecionar(f);
                };
                nfTela.Clicar("btnPesquisarPedido");
                Assert.DoesNotContain(nfTela.Mensagens, m => m.Contains("inválida"));
                var parcelas = Parcelas(nfTela.Campo<DataGridView>("dtgDuplicatas"));
                Assert.Equal(new double?[] { 125, 125 }, parcelas.Select(p => p.valor_receber));
                // fk_id_pre_nota_serv ties each installment back to the receipt that the invoice
                // was made from.
                Assert.All(parcelas, p => Assert.Equal(recibo, p.fk_id_pre_nota_serv));
            }
        }

        [Fact]
        public void NotaFiscalDeServicoInstallmentsAreItsReceivablesAndSavingAgainKeepsTheSameOnes()
        {
            string nome = Dados.S16("CliNfTit");
            int cli = Dados.ClienteS16(nome, Dados.CnpjS16());
            string cod = Dados.S16("NFT");
            Dados.ServicoS16(cod, "Projeto " + cod, 5, 150);
            string condicao = Dados.CondicaoPagamentoEstoque();

            using (var tela = Tela.Abrir<VendaBalcao.frmNfServicos_New>(1, "admin", 2, "11222333000181"))
            {
                tela.AoAbrirDialogo = Dados.Selecionar;
                tela.Clicar("btnCadastrarPV");
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqCli");
                tela.Digitar("txtCodServico", cod);
                tela.Clicar("btnPesqServico");
                tela.Digitar("txtQtde", "2");
                // 2 × 150 = 300, split by the condition into two installments of 150, each titled
                // with the invoice number followed by /NS.
                tela.Digitar("txtUnitario", "150");
                tela.Escolher("cboCondPagto", condicao);
                tela.Clicar("btnSalvar");
                Assert.Contains("Nota de serviço cadastrada com sucesso!", tela.Mensagens);
                int nf = int.Parse(tela.Campo<TextBox>("txtNrNF").Text);
                var grade = tela.Campo<DataGridView>("dtgDuplicatas");
                Assert.Equal(new double?[] { 150, 150 }, Parcelas(grade).Select(p => p.valor_receber));
                Assert.All(Parcelas(grade), p => Assert.Equal(nf + "/NS", p.numr_dupl));

                // saved again, the invoice keeps the same two receivables (the grid's, sent back)
                tela.Clicar("btnSalvar");
                Assert.Contains("Nota de serviço cadastrada com sucesso!", tela.Mensagens);
                // Read straight from the facade by invoice: after two saves only cod_dupl 1 and 2
                // exist under one id_cta_receber, so the second save kept the same receivables
                // rather than adding more.
                var titulos = ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, fk_id_nf_serv = nf });
                Assert.Equal(new[] { 1, 2 }, titulos.Select(t => (int)t.cod_dupl).OrderBy(c => c));
                Assert.All(titulos, t => { Assert.Equal(cli, t.fk_cod_clie); Assert.Equal(150, t.valor_receber); Assert.Equal("1", t.status); });
                Assert.Single(titulos.Select(t => t.id_cta_receber).Distinct());
            }
        }
    }
}
