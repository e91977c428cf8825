/*
 * Types a customer and two products into the issuing screen by code only, leaving the name column
 * empty, and saves. The first save is refused because the second item has no CFOP. Once the CFOP
 * is filled and the invoice saved, New clears the grid. Search by the saved number must then bring
 * the items back with their products' names, codes and quantities.
 */
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using Xunit;

namespace DrasaZa.Tests
{
    // NFE > Emissão: an invoice reloaded on the issuing screen shows its items with their products' names.
    public partial class NfeTests
    {
        [Fact]
        public void EmissaoReloadsTheInvoiceWithItsProductsNames()
        {
            var cliente = Dados.NfeCliente("NFE Cliente Nomes");
            var a = Dados.NfeProduto("NFE Arruela", 0.5);
            var b = Dados.NfeProduto("NFE Rebite", 0.75);
            using (var tela = AbrirEmissao())
            {
                tela.Digitar("txtCodCliente", cliente.cod_clie.ToString());
                tela.Digitar("txtCodPgto", "1");
                var grade = tela.Campo<DataGridView>("dtgItens");
                // the products typed by their code, as a user fills the grid (the name column is read-only)
                tela.Executar(() =>
                {
                    // The null second cell is the product name. The empty CFOP in the next row is
                    // what the first save rejects.
                    grade.Rows.Add(a.seq_cod_produto, null, "UN", 10, 0.5, "5102", "00", 18, 0);
                    grade.Rows.Add(b.seq_cod_produto, null, "UN", 4, 0.75, "", "00", 18, 0);
                });
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Informe produto, quantidade, unitário e CFOP em todos os itens." }, tela.Mensagens);
                tela.Executar(() => grade.Rows[1].Cells["cod_cfop"].Value = "5102");
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("salva com sucesso"));
                string nf = tela.Campo<TextBox>("txtNF").Text;

                tela.Clicar("btnNovo");
                // IsNewRow skips the grid's blank entry row, which stays after clearing.
                Assert.Empty(grade.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
                tela.Digitar("txtNF", nf);
                tela.Clicar("btnPesquisar");
                Assert.Empty(tela.Mensagens);
                var linhas = grade.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                // The names come from each product's nome_grupo, filled in by the reload.
                Assert.Equal(new[] { a.nome_grupo, b.nome_grupo }, linhas.Select(r => (string)r.Cells["nome_produto"].Value));
                Assert.Equal(new object[] { a.seq_cod_produto, b.seq_cod_produto }, linhas.Select(r => (object)(int?)r.Cells["fk_seq_cod_produto"].Value));
                Assert.Equal(new[] { 10.0, 4.0 }, linhas.Select(r => (double)r.Cells["qtde"].Value));
            }
        }
    }
}
