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
    public class NfeTests
    {
        const string Cnpj = "11222333000181";

        /// <summary>NFE > Emissão as the menu opens it (the admin has no permission row: "T").</summary>
        static Tela AbrirEmissao() =>
            Tela.Abrir<VendaBalcao.frmNfe>(1, null, "N", "admin", Cnpj, "EMPRESA EXEMPLO LTDA", "S", "N", 0, "T", 2);

        /// <summary>Types a customer and two items into the issuing screen and saves; the invoice's number.</summary>
        internal static int EmitirNota(Cliente cliente, params (Produto produto, double qtde, string cfop)[] itens)
        {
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
                return int.Parse(tela.Campo<TextBox>("txtNF").Text);
            }
        }

        [Fact]
        public void EmissaoSavesTheInvoiceWithItsItemsAndFinalizarChangesItsStatus()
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
                    grade.Rows.Add(a.seq_cod_produto, a.nome_tecnico, "UN", 4, 2.5, "5102", "00", 18, 0);
                    grade.Rows.Add(b.seq_cod_produto, b.nome_tecnico, "UN", 8, 1.25, "5102", "00", 18, 0);
                });
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("salva com sucesso"));
                int nf = int.Parse(tela.Campo<TextBox>("txtNF").Text);

                var nota = NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }).Single();
                Assert.Equal(cliente.cod_clie, nota.fk_cod_clie);
                Assert.Equal(20.0, nota.total_nf);
                Assert.Equal("1", nota.status);
                var itens = NotaFiscalItemFacade.Instance.ListNotaFiscalItem(new NotaFiscalItem { fk_cod_emp = 1, nf = nf, serie_nf = "1" });
                Assert.Equal(new[] { a.seq_cod_produto, b.seq_cod_produto }, itens.Select(i => (int?)i.fk_seq_cod_produto).ToArray());

                tela.Clicar("btnFinalizar");
                Assert.Contains(tela.Mensagens, m => m.Contains("finalizada"));
                Assert.Equal(((int)StatusNotaFiscal.Impressa).ToString(), tela.Campo<Label>("lblStatus").Text);
                Assert.Equal("2", NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }).Single().status);
            }
        }

        [Fact]
        public void InutilizacaoRefusesAnIssuedNumberAndVoidsAFreeOne()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Inutil");
            int emitida = EmitirNota(cliente, (Dados.NfeProduto("NFE Arruela", 0.5), 10, "5102"), (Dados.NfeProduto("NFE Rebite", 0.2), 5, "5102"));
            int livre = emitida + 500;
            using (var tela = Tela.Abrir<VendaBalcao.frmInutilizaNFe>(1, Cnpj, "admin", 1))
            {
                tela.Digitar("txtNfInicial", emitida.ToString());
                tela.Digitar("txtNfFinal", (emitida + 1).ToString());
                tela.Digitar("txtJustificativa", "Numeracao pulada por falha");
                tela.Clicar("btnInutilizar");
                Assert.Contains(tela.Mensagens, m => m.StartsWith("Numeração não disponível para inutilização: " + emitida));

                tela.Digitar("txtNfInicial", livre.ToString());
                tela.Digitar("txtNfFinal", (livre + 1).ToString());
                tela.Clicar("btnInutilizar");
                string gravado = tela.Mensagens.Single(m => m.StartsWith("Pedido de inutilização gravado em ")).Substring("Pedido de inutilização gravado em ".Length);
                string xml = System.IO.File.ReadAllText(gravado);
                Assert.Contains("<nNFIni>" + livre + "</nNFIni>", xml);
                Assert.Contains("<nNFFin>" + (livre + 1) + "</nNFFin>", xml);
                Assert.Contains("<xJust>Numeracao pulada por falha</xJust>", xml);

                // the voided numbers are no longer free
                tela.Digitar("txtNfInicial", (livre + 1).ToString());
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
                Assert.Equal(new[] { "A justificativa deve ter no mínimo 15 caracteres." }, tela.Mensagens);
            }
        }
    }
}
