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
    public class ServicosTests
    {
        [Fact]
        public void ReciboDeServicosSavedWithTwoItemsBecomesAServiceInvoiceWithItsItems()
        {
            string nome = Dados.S16("Cli");
            int cli = Dados.ClienteS16(nome, "11444777000161");
            string cod1 = Dados.S16("A"), cod2 = Dados.S16("B");
            Dados.ServicoS16(cod1, "Manutencao " + cod1, 5, 100);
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
                tela.Clicar("btnSalvar");
                Assert.Equal("É necessário informar a condição de pagamento!", Assert.Single(tela.Mensagens));
                tela.Escolher("cboCondPagto", "Contra Apresenta");
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("sucesso"));
                int recibo = int.Parse(tela.Campo<TextBox>("txtNrPreNota").Text);

                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnGerarNota");
                var gerada = tela.Mensagens.FirstOrDefault(m => m.StartsWith("Nota Gerada: "));
                Assert.True(gerada != null, string.Join(" / ", tela.Mensagens));
                int nf = int.Parse(gerada.Substring("Nota Gerada: ".Length));

                tela.Clicar("btnCarregar");
                Assert.Equal("Nota Fiscal Gerada", tela.Campo<Label>("lblStatus").Text);
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Chamar("GerarNota");
                Assert.Contains(tela.Mensagens, m => m.StartsWith("Erro ao gerar nota fiscal!"));

                // Serviços > Nota Fiscal lists it (search by its number) and loads it
                using (var nfTela = Tela.Abrir<VendaBalcao.frmNfServicos_New>(1, "admin", 2, "11222333000181"))
                {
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
                var nota = Assert.Single(NotaServicosFacade.Instance.ListNotaServicos(new NotaServicos { fk_cod_emp = 1, id = nf }));
                Assert.Equal(cli, nota.fk_cod_clie);
                Assert.Equal(recibo, nota.fk_id_pre_nota_serv);
                Assert.Equal(250, nota.vlr_total);
                var itens = NotaServicoItensFacade.Instance.ListNotaServicoItens(new NotaServicoItens { fk_cod_emp = 1, fk_id_nf_serv = nf });
                Assert.Equal(new[] { cod1, cod2 }, itens.OrderBy(i => i.item).Select(i => i.cod_servico));
                Assert.Equal(new[] { 200.0, 50.0 }, itens.OrderBy(i => i.item).Select(i => i.qtde * i.unitario));
            }
        }
    }
}
