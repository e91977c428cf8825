/*
 * Registers three customers and a supplier, runs the customer/supplier export screen with only
 * active customers ticked, answers its save dialog with a temporary path, and checks the written
 * fixed-width lines by column. SalvarEm builds the dialog handler and ClienteCadastrado fills the
 * customer screen. The test reads the file back and deletes it before asserting. It then finds
 * each record by a unique name or CNPJ and compares fixed offsets: razão social at 10, fantasia at
 * 70, C/F at 100, address at 111, number at 141, bairro at 161, city at 191, UF at 221 and CNPJ at
 * 250.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using Xunit;

namespace DrasaZa.Tests
{
    // Contabilização > Exportação Cliente/Fornecedor Módulos: the customers and suppliers as lines of the accounting
    // system's fixed-width file.
    public partial class ContabilizacaoTests
    {
        /// <summary>
        /// Builds the handler the screen runs when it opens its save dialog: it fills the file name
        /// and clicks Save, so the export writes to the given path with no one answering the
        /// dialog. It must be assigned to AoAbrirDialogo before the button that opens the dialog is
        /// clicked.
        /// </summary>
        static Action<Form> SalvarEm(string caminho) => f =>
        {
            // Lists every descendant of a control, each child followed by its own descendants. The
            // control itself is not included, so starting from the dialog form returns all its
            // nested controls.
            System.Collections.Generic.IEnumerable<Control> todas(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(todas(x)));
            // The file-type list shows patterns such as "(*.txt)", so the first combo box whose
            // text lacks "(*." is taken as the file name box. First throws if there is no such box
            // or no Save button.
            todas(f).OfType<ComboBox>().First(c => !c.Text.Contains("(*.")).Text = caminho;
            todas(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
        };

        /// <summary>A customer registered through Cadastros > Cliente with its commercial address and no state registration.</summary>
        static void ClienteCadastrado(string nome, string cnpj, string bairro)
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmCliente>(1, "admin", 2))
            {
                // btnNovo comes first so the fields are typed into a new record instead of the one
                // on screen.
                tela.Clicar("btnNovo");
                tela.Executar(() => tela.Campo<ComboBox>("cboTipo").SelectedItem = "Jurídica");
                tela.Digitar("txtCPF", cnpj);
                tela.Digitar("txtRazaoSocial", nome + " Ltda");
                tela.Digitar("txtNomeFantasia", nome);
                tela.Digitar("txtEnd", "Rua das Flores");
                tela.Digitar("txtNumero", "12");
                tela.Digitar("txtCEP", "01001000");
                tela.Escolher("cboPais", "BRASIL");
                tela.Escolher("cboUF", "SP");
                tela.Escolher("cboCidade", "SAO PAULO");
                tela.Digitar("txtBairro", bairro);
                tela.Digitar("txtDDD", "11");
                tela.Digitar("txtTelefone", "33334444");
                tela.Escolher("cboIndIE", "9 - Não contribuinte");
                tela.Clicar("btnSalvar");
                // The save must report success here; otherwise a missing customer would only show
                // later as a missing line in the export.
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
        }

        [Fact]
        public void ExportacaoClienteFornecedorModulosWritesTheActiveCustomersAndTheSuppliers()
        {
            string ativo = Dados.S16("ExpAtivo"), inativo = Dados.S16("ExpInativo"), forn = Dados.S16("ExpForn");
            string cnpjA = Dados.Cnpj("41" + Dados.Marca + "00001"), cnpjF = Dados.Cnpj("42" + Dados.Marca + "00001");
            ClienteCadastrado(ativo, cnpjA, "Bela Vista");
            // a company name longer than its 60 columns and a trade name longer than its 30, as typed on the screen
            string longo = Dados.S16("ExpLongo") + " Comercio de Materiais de Construcao e Ferragens";
            string cnpjL = Dados.Cnpj("44" + Dados.Marca + "00001");
            // The long customer gets bairro Centro, which the test later expects at column 161 of
            // its truncated line.
            ClienteCadastrado(longo, cnpjL, "Centro");
            // Registered directly rather than through the screen. The test expects its name
            // nowhere in the file, since only active customers are exported.
            Dados.ClienteCadastro(inativo, Dados.Cnpj("43" + Dados.Marca + "00001"), "S");
            Dados.FornecedorComEndereco(forn, cnpjF, "Av. Brasil", "300", "Jardins");

            string arquivo = Path.Combine(Path.GetTempPath(), Dados.S16("CLIE_FORN_") + ".txt");
            using (var tela = Tela.Abrir<VendaBalcao.frmExportacaoClienteFornecedor>(1))
            {
                tela.Executar(() => tela.Campo<CheckBox>("chkClieAtivo").Checked = true);
                // Set before clicking, so the save dialog that the generate button opens is
                // answered with the temporary path.
                tela.AoAbrirDialogo = SalvarEm(arquivo);
                tela.Clicar("btnGerarArquivo");
                Assert.Contains("Arquivo gerado com sucesso!", tela.Mensagens);
            }
            // The file is read and deleted before any assertion, so a failing check leaves no file
            // in the temp folder.
            var linhas = File.ReadAllLines(arquivo);
            File.Delete(arquivo);

            // Single finds the customer by its razão social, trimmed of the padding in columns 10
            // to 69. It fails if the name matches no line or more than one.
            string cliente = linhas.Single(l => l.Substring(10, 60).Trim() == ativo + " Ltda");
            Assert.Equal(ativo, cliente.Substring(70, 30).Trim());
            Assert.Equal("C", cliente.Substring(100, 1));
            Assert.Equal("Rua das Flores", cliente.Substring(111, 30).Trim());
            // The number typed as 12 is written zero-filled to five digits.
            Assert.Equal("00012", cliente.Substring(141, 5));
            Assert.Equal("Bela Vista", cliente.Substring(161, 30).Trim());
            // Upper-cased before comparing, so the city passes in any letter case.
            Assert.Equal("SAO PAULO", cliente.Substring(191, 30).Trim().ToUpperInvariant());
            Assert.Equal("SP", cliente.Substring(221, 2));
            Assert.Equal(cnpjA, cliente.Substring(250, 14));
            Assert.DoesNotContain(linhas, l => l.Contains(inativo));

            // the long names are cut to their columns, so the later columns stay in place
            string cortado = linhas.Single(l => l.Contains(cnpjL));
            Assert.Equal(358, cortado.Length);
            // The suffix alone is 48 characters, so the trade name is always longer than its 30
            // columns. The columns must hold exactly the first 60 and the first 30 characters.
            Assert.Equal((longo + " Ltda").Substring(0, 60), cortado.Substring(10, 60));
            Assert.Equal(longo.Substring(0, 30), cortado.Substring(70, 30));
            Assert.Equal("C", cortado.Substring(100, 1));
            Assert.Equal("Centro", cortado.Substring(161, 30).Trim());
            Assert.Equal(cnpjL, cortado.Substring(250, 14));

            string fornecedor = linhas.Single(l => l.Substring(70, 30).Trim() == forn);
            // F marks a supplier where customers carry C. The supplier was found by its trade name
            // at column 70.
            Assert.Equal("F", fornecedor.Substring(100, 1));
            Assert.Equal("Jardins", fornecedor.Substring(161, 30).Trim());
            Assert.Equal("SP", fornecedor.Substring(221, 2));
            Assert.Equal(cnpjF, fornecedor.Substring(250, 14));
        }
    }
}
