using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using Xunit;
using VendaBalcao;

namespace DrasaZa.Tests
{
    // Cadastros: the registration screens of the main menu's Cadastros entries, each made as FrmPrincipal's handler makes
    // it. A registration saved on the screen is listed by its search and reloads into the fields; a deleted one is gone.
    public class CadastrosTests
    {
        static readonly string M = Dados.Marca;

        // Fills the fields ("txtX=text", "cboX=entry text", "chkX=S") and saves; the screen says it saved.
        static void Salvar(Tela tela, params string[] campos)
        {
            Preencher(tela, campos);
            tela.Clicar("btnSalvar");
            Assert.Contains(tela.Mensagens, m => m.Contains("sucesso"));
        }

        static void Preencher(Tela tela, params string[] campos)
        {
            foreach (var c in campos)
            {
                int i = c.IndexOf('=');
                string nome = c.Substring(0, i), valor = c.Substring(i + 1);
                if (nome.StartsWith("cbo")) tela.Escolher(nome, valor);
                else if (nome.StartsWith("chk")) tela.Executar(() => tela.Campo<CheckBox>(nome).Checked = valor == "S");
                else tela.Digitar(nome, valor);
            }
        }

        // The screen's search for a text: the rows of its list.
        static List<T> Pesquisar<T>(Tela tela, string texto, string filtro = "txtFiltro", string grade = "dtgLista")
        {
            tela.Digitar(filtro, texto);
            tela.Clicar("btnPesquisar");
            return ((IEnumerable)tela.Campo<DataGridView>(grade).DataSource).Cast<T>().ToList();
        }

        // Opens a listed row in the fields (double click), as the screens' lists do.
        static void Abrir<T>(Tela tela, T item, string grade = "dtgLista")
        {
            var dgv = tela.Campo<DataGridView>(grade);
            int linha = ((IList)dgv.DataSource).IndexOf(item);
            tela.Chamar(grade + "_CellDoubleClick", dgv, new DataGridViewCellEventArgs(0, linha));
        }

        static void Excluir(Tela tela)
        {
            tela.Clicar("btnExcluir");
            Assert.Contains(tela.Mensagens, m => m.Contains("excluído"));
        }

        static string Texto(Tela tela, string campo) => tela.Campo<Control>(campo).Text;

        [Fact]
        public void CategoriaSavedOnTheScreenIsListedByItsSearch()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmCategoria>(1))
            {
                tela.Digitar("txtDescTipoProd", "Limpeza " + M);
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("sucesso"));
                tela.Digitar("txtDescrTipoFiltro", "Limpeza " + M);
                tela.Clicar("btnPesquisar");
                var lista = (List<Categoria>)tela.Campo<DataGridView>("dtGrdTipoProduto").DataSource;
                Assert.Equal("Limpeza " + M, Assert.Single(lista).categoria);
            }
        }

        [Fact]
        public void Cores()
        {
            using (var tela = Tela.Abrir<frmCores>(1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe cor!", tela.Mensagens);
                Salvar(tela, "txtCor=Azul " + M);
                Salvar(tela, "txtCor=Verde " + M);
                Assert.Equal(new[] { "Azul " + M, "Verde " + M }, Pesquisar<Cores>(tela, "").Select(x => x.cor).Where(x => x.EndsWith(M)).OrderBy(x => x));
                Abrir(tela, Assert.Single(Pesquisar<Cores>(tela, "Azul " + M)));
                Assert.Equal("Azul " + M, Texto(tela, "txtCor"));
                Excluir(tela);
                Assert.Equal("Verde " + M, Assert.Single(Pesquisar<Cores>(tela, "").Where(x => x.cor.EndsWith(M))).cor);
            }
        }

        [Fact]
        public void Medidas()
        {
            using (var tela = Tela.Abrir<frmMedida>(1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe tamanho!", tela.Mensagens);
                Salvar(tela, "txtTamanho=P" + M);
                Salvar(tela, "txtTamanho=G" + M);
                Assert.Equal(new[] { "G" + M, "P" + M }, Pesquisar<Medida>(tela, "").Select(x => x.tamanho).Where(x => x.EndsWith(M)).OrderBy(x => x));
                Abrir(tela, Assert.Single(Pesquisar<Medida>(tela, "P" + M)));
                Assert.Equal("P" + M, Texto(tela, "txtTamanho"));
                Excluir(tela);
                Assert.Equal("G" + M, Assert.Single(Pesquisar<Medida>(tela, "").Where(x => x.tamanho.EndsWith(M))).tamanho);
            }
        }

        [Fact]
        public void Prospeccao()
        {
            using (var tela = Tela.Abrir<frmProspeccao>(1, "admin", "11222333000181"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome!", tela.Mensagens);
                Salvar(tela, "txtNomeProspeccao=Padaria " + M, "txtRazaoSocialProspeccao=Padaria Pao " + M + " Ltda", "cboTipoProspeccao=Jur", "cboUf=SP", "txtEmail=pao@x.com");
                Salvar(tela, "txtNomeProspeccao=Oficina " + M, "txtRazaoSocialProspeccao=Oficina Roda " + M + " ME", "cboTipoProspeccao=Jur", "cboUf=MG");
                var lista = Pesquisar<Prospeccao>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.NomeProspeccao == "Padaria " + M));
                Assert.Equal("pao@x.com", Texto(tela, "txtEmail"));
                Assert.Equal("SP", tela.Campo<ComboBox>("cboUf").SelectedValue);
                Excluir(tela);
                Assert.Equal("Oficina " + M, Assert.Single(Pesquisar<Prospeccao>(tela, M)).NomeProspeccao);
            }
        }

        [Fact]
        public void FormaDePagamento()
        {
            using (var tela = Tela.Abrir<frmTipoPagamento>())
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe descrição!", tela.Mensagens);
                Salvar(tela, "txtDescr=Pix " + M, "txtCodigoSefaz=17");
                Salvar(tela, "txtDescr=Vale " + M, "txtCodigoSefaz=10");
                var lista = Pesquisar<TipoPagamento>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.descr == "Pix " + M));
                Assert.Equal("17", Texto(tela, "txtCodigoSefaz"));
                Excluir(tela);
                Assert.Equal("Vale " + M, Assert.Single(Pesquisar<TipoPagamento>(tela, M)).descr);
            }
        }

        [Fact]
        public void Transportadora()
        {
            using (var tela = Tela.Abrir<frmTransportadora>("admin", 1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe cnpj!", tela.Mensagens);
                Salvar(tela, "txtCnpjTransp=11" + M + "0001", "txtRazaoSocTransp=Rapido " + M + " Ltda", "txtNomeFantTransp=Rapido " + M, "txtTelefone=5555-1111");
                Salvar(tela, "txtCnpjTransp=22" + M + "0001", "txtRazaoSocTransp=Lento " + M + " Ltda", "txtNomeFantTransp=Lento " + M);
                var lista = Pesquisar<Transportadora>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_fant_transp == "Rapido " + M));
                Assert.Equal("5555-1111", Texto(tela, "txtTelefone"));
                Excluir(tela);
                Assert.Equal("Lento " + M, Assert.Single(Pesquisar<Transportadora>(tela, M)).nome_fant_transp);
            }
        }

        [Fact]
        public void Motorista()
        {
            using (var tela = Tela.Abrir<frmMotorista>(1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome do motorista!", tela.Mensagens);
                Salvar(tela, "txtNomeMotorista=Joao " + M);
                Salvar(tela, "txtNomeMotorista=Jose " + M);
                var todos = Pesquisar<Motorista>(tela, "").Where(x => x.nome_motorista.EndsWith(M)).ToList();
                Assert.Equal(2, todos.Count);
                var joao = todos.First(x => x.nome_motorista == "Joao " + M);
                var porCodigo = Assert.Single(Pesquisar<Motorista>(tela, joao.cod_motorista.ToString()));
                Abrir(tela, porCodigo);
                Assert.Equal("Joao " + M, Texto(tela, "txtNomeMotorista"));
                Excluir(tela);
                Assert.DoesNotContain(Pesquisar<Motorista>(tela, ""), x => x.nome_motorista == "Joao " + M);
            }
        }

        [Fact]
        public void GerenteVendedor()
        {
            using (var tela = Tela.Abrir<frmVendedor>(1, "N", "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome (apelido)!", tela.Mensagens);
                Salvar(tela, "txtNomeVendedor=Ana " + M, "txtNomeCompleto=Ana Souza", "txtPercentComissao=2,5");
                Salvar(tela, "txtNomeVendedor=Bia " + M, "txtNomeCompleto=Bia Lima", "chkGerente=S");
                var lista = Pesquisar<Representante>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_vendedor == "Ana " + M));
                Assert.Equal("Ana Souza", Texto(tela, "txtNomeCompleto"));
                Assert.Equal(2.5, double.Parse(Texto(tela, "txtPercentComissao")));
                Excluir(tela);
                Assert.Equal("Bia " + M, Assert.Single(Pesquisar<Representante>(tela, M)).nome_vendedor);
            }
        }

        [Fact]
        public void CFOP()
        {
            string a = "5" + M.Substring(2), b = "6" + M.Substring(2);
            using (var tela = Tela.Abrir<frmCFOP>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe cfop!", tela.Mensagens);
                Salvar(tela, "txtCodCfop=" + a, "txtDscCfop=Venda " + M, "chkGeraDupl=S");
                Salvar(tela, "txtCodCfop=" + b, "txtDscCfop=Remessa " + M);
                Assert.Equal("Venda " + M, Assert.Single(Pesquisar<CFOP>(tela, a)).dsc_cfop);
                var lista = Pesquisar<CFOP>(tela, b);
                Abrir(tela, Assert.Single(lista));
                Assert.Equal("Remessa " + M, Texto(tela, "txtDscCfop"));
                Excluir(tela);
                Assert.Empty(Pesquisar<CFOP>(tela, b));
                Assert.Single(Pesquisar<CFOP>(tela, a));
            }
        }

        [Fact]
        public void CentroDeCusto()
        {
            using (var tela = Tela.Abrir<frmCentroCusto>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe código!", tela.Mensagens);
                Salvar(tela, "txtCodCc=A" + M, "txtNomeCc=Fabrica " + M, "txtContato=Carlos");
                Salvar(tela, "txtCodCc=B" + M, "txtNomeCc=Loja " + M);
                var lista = Pesquisar<CentroCusto>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.cod_cc == "A" + M));
                Assert.Equal("Carlos", Texto(tela, "txtContato"));
                Excluir(tela);
                Assert.Equal("B" + M, Assert.Single(Pesquisar<CentroCusto>(tela, M)).cod_cc);
            }
        }

        [Fact]
        public void InformacaoComplementar()
        {
            using (var tela = Tela.Abrir<frmInformacoesComplementares>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe descrição!", tela.Mensagens);
                Salvar(tela, "txtDescricao=Isento de IPI " + M);
                Salvar(tela, "txtDescricao=Produto importado " + M);
                var lista = Pesquisar<InformacoesComplementares>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.descricao.StartsWith("Isento")));
                Assert.Equal("Isento de IPI " + M, Texto(tela, "txtDescricao"));
                Excluir(tela);
                Assert.Equal("Produto importado " + M, Assert.Single(Pesquisar<InformacoesComplementares>(tela, M)).descricao);
            }
        }

        [Fact]
        public void Cidade()
        {
            using (var tela = Tela.Abrir<frmCidade>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome da cidade!", tela.Mensagens);
                Salvar(tela, "txtNomeCida=Vila " + M, "cboUf=SP", "txtCodMunicipio=3550308");
                Salvar(tela, "txtNomeCida=Serra " + M, "cboUf=MG");
                var lista = Pesquisar<Cidade>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_cida == "Vila " + M));
                Assert.Equal("3550308", Texto(tela, "txtCodMunicipio"));
                Assert.Equal("SP", tela.Campo<ComboBox>("cboUf").SelectedValue);
                Excluir(tela);
                Assert.Equal("Serra " + M, Assert.Single(Pesquisar<Cidade>(tela, M)).nome_cida);
            }
        }

        [Fact]
        public void Funcionario()
        {
            using (var tela = Tela.Abrir<frmFuncionario>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome!", tela.Mensagens);
                Salvar(tela, "txtNomeFunc=Marcos " + M, "txtCpfCnpjFunc=111" + M, "txtProfissao=Soldador");
                Salvar(tela, "txtNomeFunc=Paula " + M, "txtCpfCnpjFunc=222" + M);
                var lista = Pesquisar<Funcionario>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_func == "Marcos " + M));
                Assert.Equal("Soldador", Texto(tela, "txtProfissao"));
                Excluir(tela);
                Assert.Equal("Paula " + M, Assert.Single(Pesquisar<Funcionario>(tela, M)).nome_func);
            }
        }

        [Fact]
        public void Area()
        {
            using (var tela = Tela.Abrir<frmArea>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome da área!", tela.Mensagens);
                Salvar(tela, "txtNomeArea=Norte " + M);
                Salvar(tela, "txtNomeArea=Sul " + M);
                var lista = Pesquisar<Area>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_area == "Norte " + M));
                Assert.Equal("Norte " + M, Texto(tela, "txtNomeArea"));
                Excluir(tela);
                Assert.Equal("Sul " + M, Assert.Single(Pesquisar<Area>(tela, M)).nome_area);
            }
        }

        [Fact]
        public void Moeda()
        {
            using (var tela = Tela.Abrir<frmMoeda>(1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe símbolo!", tela.Mensagens);
                Salvar(tela, "txtSimbolo=US$", "txtDscMoeda=Dolar " + M);
                Salvar(tela, "txtSimbolo=€", "txtDscMoeda=Euro " + M);
                var lista = Pesquisar<Moeda>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.dsc_moeda == "Dolar " + M));
                Assert.Equal("US$", Texto(tela, "txtSimbolo"));
                Excluir(tela);
                Assert.Equal("Euro " + M, Assert.Single(Pesquisar<Moeda>(tela, M)).dsc_moeda);
            }
        }

        [Fact]
        public void Usuario()
        {
            using (var tela = Tela.Abrir<frmUsuaio>(1, "admin", "S"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe login!", tela.Mensagens);
                Salvar(tela, "txtLoginUser=ana" + M, "txtNomeUser=Ana", "txtPasswordUser=s1", "txtEmail=ana@x.com");
                Salvar(tela, "txtLoginUser=bia" + M, "txtNomeUser=Bia", "txtPasswordUser=s2");
                Assert.Single(Pesquisar<Usuario>(tela, "bia" + M));
                Abrir(tela, Assert.Single(Pesquisar<Usuario>(tela, "ana" + M)));
                Assert.Equal("ana@x.com", Texto(tela, "txtEmail"));
                Excluir(tela);
                Assert.Empty(Pesquisar<Usuario>(tela, "ana" + M));
            }
        }

        [Fact]
        public void TipoDeProduto()
        {
            using (var tela = Tela.Abrir<frmTipoProduto>(1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe descrição do tipo!", tela.Mensagens);
                Salvar(tela, "txtDscTpProduto=Revenda " + M);
                Salvar(tela, "txtDscTpProduto=Insumo " + M);
                var lista = Pesquisar<TipoProduto>(tela, M);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.dsc_tp_produto == "Revenda " + M));
                Assert.Equal("Revenda " + M, Texto(tela, "txtDscTpProduto"));
                Excluir(tela);
                Assert.Equal("Insumo " + M, Assert.Single(Pesquisar<TipoProduto>(tela, M)).dsc_tp_produto);
            }
        }
    }
}
