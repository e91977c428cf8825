/*
 * Tests of the Ajuda screens: each one opens a screen through Tela, types into fields, clicks
 * buttons and checks the messages the screen showed, then checks the stored result. Each test that
 * changes something outside the store (BemaFI32.ini, the PDV registry value, the backup folder)
 * records its prior state first and puts it back in finally. Codes and names carry Dados.Marca, so
 * repeated runs on a shared store do not collide.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Win32;
using VendaBalcao;
using Xunit;

namespace DrasaZa.Tests
{
    // Ajuda: Sobre o Gestão PME and Configurações (Impressora PDV, Banco de dados, Backup, Conversões ST/CSOSN), each screen
    // made as FrmPrincipal's handler makes it.
    public class AjudaTests
    {
        /// <summary>
        /// Dados.Marca is always five digits (seconds modulo 90000, plus 10000), e.g. "54321".
        /// </summary>
        static readonly string M = Dados.Marca;

        [Fact]
        public void SobreShowsTheProgramsVersion()
        {
            using (var tela = Tela.Abrir<frmSobre>(Application.ProductVersion))
                Assert.Equal("Versão: " + Application.ProductVersion, tela.Campo<Label>("lblVersao").Text);
        }

        [Fact]
        public void ImpressoraPdvSettingsAreWrittenToBemaFI32IniAndReadBack()
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BemaFI32.ini");
            // A null here means there was no ini file before, so finally deletes the file instead
            // of rewriting it.
            string antes = File.Exists(ini) ? File.ReadAllText(ini) : null;
            try
            {
                using (var tela = Tela.Abrir<frmConfiguracaoBemafi32>())
                {
                    // "x" is not a number, so the first save must be refused with the timeout
                    // message.
                    tela.Digitar("txtTimeOut", "x");
                    tela.Clicar("btnSalvar");
                    Assert.Contains("Tempo de espera inválido.", tela.Mensagens);
                    tela.Executar(() => { tela.Campo<ComboBox>("cboPorta").Text = "COM3"; tela.Campo<ComboBox>("cboVelocidade").Text = "115200"; });
                    tela.Digitar("txtTimeOut", "45");
                    tela.Executar(() => tela.Campo<CheckBox>("chkRetorno").Checked = true);
                    tela.Clicar("btnSalvar");
                    Assert.Contains("Configurações salvas em " + ini, tela.Mensagens);
                }
                var linhas = File.ReadAllLines(ini);
                Assert.Contains("Porta=COM3", linhas);
                Assert.Contains("Velocidade=115200", linhas);
                Assert.Contains("TimeOut=45", linhas);
                // The checked chkRetorno box is stored as 1.
                Assert.Contains("Retorno=1", linhas);
                // A fresh screen must load the saved values back from the ini file.
                using (var tela = Tela.Abrir<frmConfiguracaoBemafi32>())
                {
                    Assert.Equal("COM3", tela.Campo<ComboBox>("cboPorta").Text);
                    Assert.Equal("45", tela.Campo<TextBox>("txtTimeOut").Text);
                    Assert.True(tela.Campo<CheckBox>("chkRetorno").Checked);
                }
            }
            finally
            {
                if (antes == null) File.Delete(ini); else File.WriteAllText(ini, antes);
            }
        }

        [Fact]
        public void BancoDeDadosTestsTheConnectionAndKeepsItInTheRegistry()
        {
            // The configured connection string supplies real server, database and credentials for
            // the form.
            var origem = new System.Data.SqlClient.SqlConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["getConnectionString"].ConnectionString);
            object antes;
            // The ?. leaves antes null when the key is missing, and so does a missing value;
            // finally then deletes the value rather than writing null.
            using (var k = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\PDV", false)) antes = k?.GetValue("CONNECTIONSTRING");
            try
            {
                using (var tela = Tela.Abrir<frmBancoRegistro>())
                {
                    // An empty server must give its own message when testing.
                    tela.Digitar("txtServidor", "");
                    tela.Clicar("btnTestar");
                    Assert.Contains("Informe o servidor do banco de dados!", tela.Mensagens);
                    tela.Digitar("txtServidor", origem.DataSource);
                    tela.Digitar("txtBanco", origem.InitialCatalog);
                    tela.Digitar("txtUsuario", origem.UserID);
                    tela.Digitar("txtSenha", origem.Password);
                    tela.Clicar("btnTestar");
                    Assert.Contains("Conexão realizada com sucesso!", tela.Mensagens);
                    tela.Clicar("btnSalvar");
                    Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                }
                using (var k = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\PDV", false))
                {
                    // Both strings are parsed with the builder, so only server and database are
                    // compared, whatever order or format the form used when writing.
                    var salvo = new System.Data.SqlClient.SqlConnectionStringBuilder((string)k.GetValue("CONNECTIONSTRING"));
                    Assert.Equal(origem.DataSource, salvo.DataSource);
                    Assert.Equal(origem.InitialCatalog, salvo.InitialCatalog);
                }
                using (var tela = Tela.Abrir<frmBancoRegistro>())
                {
                    Assert.Equal(origem.DataSource, tela.Campo<TextBox>("txtServidor").Text);
                    Assert.Equal(origem.UserID, tela.Campo<TextBox>("txtUsuario").Text);
                }
            }
            finally
            {
                // CreateSubKey opens the key even if the test's save created it; DeleteValue with
                // false does not throw when the value is absent.
                using (var k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PDV"))
                    if (antes == null) k.DeleteValue("CONNECTIONSTRING", false); else k.SetValue("CONNECTIONSTRING", antes);
            }
        }

        [Fact]
        public void BackupWritesACopyOfTheDatabaseIntoThePdvFolder()
        {
            // The program backs up into C:\PDV\ (the folder its installer makes); the stand-in reads that Windows path
            // as Mono's IO map did: /PDV/.
            string pasta = "/PDV/";
            // The folder is removed in finally only if this test created it; Directory.Delete is
            // not recursive, so other files would make that fail.
            bool criada = !Directory.Exists(pasta);
            Directory.CreateDirectory(pasta);
            // For M "54321" this saves CFOP "7321" described "Backup 54321", a text the backup
            // must then contain.
            Dados.Cfop("7" + M.Substring(2), "Backup " + M);
            // Backups already present are excluded, so the test looks only at the file this run
            // made.
            var antes = Directory.GetFiles(pasta, "DrasaZa_*.Bak").ToList();
            try
            {
                using (var tela = Tela.Abrir<frmBackup>(false))
                {
                    tela.Clicar("btnGerarBackup");
                    Assert.Contains(tela.Mensagens, m => m.StartsWith("Backup gerado com sucesso em: "));
                }
                // Exactly one new backup file must appear.
                string arquivo = Assert.Single(Directory.GetFiles(pasta, "DrasaZa_*.Bak").Except(antes));
                byte[] bytes = File.ReadAllBytes(arquivo);
                // The first 15 bytes must be the SQLite file header text.
                Assert.Equal("SQLite format 3", Encoding.ASCII.GetString(bytes, 0, 15));
                // Decoding the whole file finds the CFOP description stored in the database pages.
                Assert.Contains("Backup " + M, Encoding.UTF8.GetString(bytes));
            }
            finally
            {
                foreach (var f in Directory.GetFiles(pasta, "DrasaZa_*.Bak").Except(antes)) File.Delete(f);
                if (criada) Directory.Delete(pasta);
            }
        }

        [Fact]
        public void ConversaoStCsosnConvertsTheChosenCstsOfTheProducts()
        {
            int a = Dados.ProdutoCadastro("CVA" + M, "Conversao A " + M, "51");
            int b = Dados.ProdutoCadastro("CVB" + M, "Conversao B " + M, "70");
            int c = Dados.ProdutoCadastro("CVC" + M, "Conversao C " + M, "00");
            using (var tela = Tela.Abrir<frmConverte_ST_CSOSN>(1))
            {
                var grade = tela.Campo<DataGridView>("dtgConversao");
                tela.Executar(() =>
                {
                    foreach (DataGridViewRow r in grade.Rows)
                        r.Cells["csosn"].Value = (string)r.Cells["cst"].Value == "51" ? "102" : (string)r.Cells["cst"].Value == "70" ? "900" : null;
                });
                // The queued No answers the first confirmation, so that click must leave product a
                // at 51.
                tela.Respostas.Enqueue(DialogResult.No);
                tela.Clicar("btnConverter");
                Assert.Equal("51", SitIcms(a));
                tela.Clicar("btnConverter");
                Assert.Contains(tela.Mensagens, m => m.StartsWith("Conversão realizada com sucesso"));
            }
            Assert.Equal("102", SitIcms(a));
            Assert.Equal("900", SitIcms(b));
            Assert.Equal("00", SitIcms(c));
        }

        /// <summary>
        /// Single fails if the list does not hold exactly one row with this seq; the value is
        /// trimmed before comparing.
        /// </summary>
        static string SitIcms(int seq) =>
            ProdutoFacade.Instance.ListProduto(new Produto { seq_cod_produto = seq, fk_cod_emp = 1 }).Single(p => p.seq_cod_produto == seq).sit_tributaria_ICMS.Trim();
    }
}
