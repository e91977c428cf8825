using System.Data;
using System.Linq;
using DrasaZa.business;
using DrasaZa.controller;
using DrasaZa.data;
using Xunit;

namespace DrasaZa.Tests
{
    // These reach the SQL Server stand-in through the program's own data layer and facades.
    public class FacadeThroughStandInTests
    {
        [Fact]
        public void ConnectionOpensFromTheConfigurationWithoutARegistryKey()
        {
            var conn = DataConexao.Instance.obterConnection();
            Assert.Equal(ConnectionState.Open, conn.State);
        }

        [Fact]
        public void SavedCategoryIsListedAndDeletedCategoryIsGone()
        {
            string id = CategoriaFacade.Instance.SalvarCategoria(new Categoria { categoria = "Bebidas", fk_adm_cli = 7 });
            Assert.False(string.IsNullOrEmpty(id));

            var found = CategoriaFacade.Instance.ListCategoria(new Categoria { id = int.Parse(id), fk_adm_cli = 7 });
            Assert.Equal("Bebidas", Assert.Single(found).categoria);

            CategoriaFacade.Instance.ExcluirCategoria(new Categoria { id = int.Parse(id), fk_adm_cli = 7 });
            Assert.Empty(CategoriaFacade.Instance.ListCategoria(new Categoria { id = int.Parse(id), fk_adm_cli = 7 }));
        }
    }
}
