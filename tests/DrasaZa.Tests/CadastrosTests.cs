using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using Xunit;

namespace DrasaZa.Tests
{
    // Cadastros: the registration screens of the main menu's Cadastros entries.
    public class CadastrosTests
    {
        [Fact]
        public void CategoriaSavedOnTheScreenIsListedByItsSearch()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmCategoria>(1))
            {
                tela.Digitar("txtDescTipoProd", "Limpeza");
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("sucesso"));
                tela.Digitar("txtDescrTipoFiltro", "Limpeza");
                tela.Clicar("btnPesquisar");
                var lista = (List<Categoria>)tela.Campo<DataGridView>("dtGrdTipoProduto").DataSource;
                Assert.Equal("Limpeza", Assert.Single(lista).categoria);
            }
        }
    }
}
