/*
 * Drives the registration screens through their controls and checks each round trip: a save with
 * empty fields is refused with a named message, two records are saved, the screen's search lists
 * them, a row opened from the list refills the fields, and a delete leaves only the other record.
 * The helpers Salvar, Preencher, Pesquisar, Abrir, Excluir and Texto turn these steps into
 * one-line calls, and Salvar and Excluir assert the confirmation text, so a failed save or delete
 * stops the test at that step. The searchable texts carry the marker M, often with a letter
 * appended to form K, so that searches and EndsWith filters pick out only this run's rows. Some
 * tests first seed parents or edge-case data through Dados or the facades. Others read the stored
 * result back through a facade, or check grid rows, pixel brightness or control layout instead of
 * a search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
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
        /// <summary>
        /// Marker appended to names and codes. A search for it, or an EndsWith(M) filter, separates
        /// this run's records from any others in the same tables. Tests that need their own slice
        /// use K = M plus a letter, so a search for K does not pick up rows that another test on
        /// the same screen saved with a different letter.
        /// </summary>
        static readonly string M = Dados.Marca;

        // Fills the fields ("txtX=text", "cboX=entry text", "chkX=S") and saves; the screen says it saved.
        static void Salvar(Tela tela, params string[] campos)
        {
            // Fields are filled before the click because the save validates the values then on the
            // screen; clicking first would hit the empty-field message.
            Preencher(tela, campos);
            // Only the button is pressed here; the success text checked next is the only proof
            // that validation passed and the record was stored.
            tela.Clicar("btnSalvar");
            // The predicate form passes when any recorded message contains "sucesso", so other
            // texts in Mensagens do not fail the check.
            Assert.Contains(tela.Mensagens, m => m.Contains("sucesso"));
        }

        /// <summary>
        /// Shared by Salvar and PreencherCliente. Entries are applied in the order given, so a list
        /// that other values depend on should come before them in the arguments.
        /// </summary>
        static void Preencher(Tela tela, params string[] campos)
        {
            // Each entry has the form "name=value", and the prefix of the name picks how the value
            // reaches the control.
            foreach (var c in campos)
            {
                int i = c.IndexOf('=');
                // For "cboUf=SP", i is 5, giving nome "cboUf" and valor "SP".
                string nome = c.Substring(0, i), valor = c.Substring(i + 1);
                // "cbo" names are chosen by entry text through Escolher. "chk" names are set
                // through Executar, where "S" checks the box and any other value unchecks it.
                // Every other name is typed.
                if (nome.StartsWith("cbo")) tela.Escolher(nome, valor);
                else if (nome.StartsWith("chk")) tela.Executar(() => tela.Campo<CheckBox>(nome).Checked = valor == "S");
                else tela.Digitar(nome, valor);
            }
        }

        // The screen's search for a text: the rows of its list.
        static List<T> Pesquisar<T>(Tela tela, string texto, string filtro = "txtFiltro", string grade = "dtgLista")
        {
            // Typing into the filter box first means the click searches for this text. An empty
            // text is passed by tests that want the whole list and then filter it with
            // EndsWith(M).
            tela.Digitar(filtro, texto);
            // The search rebinds the grid, so its DataSource is read only after the click.
            tela.Clicar("btnPesquisar");
            // The DataSource is cast through IEnumerable, so any list type works. Cast<T> throws
            // InvalidCastException if the rows are of another type, and a null DataSource throws
            // ArgumentNullException. ToList copies the row references into a new list, so later
            // searches do not change what the caller holds.
            return ((IEnumerable)tela.Campo<DataGridView>(grade).DataSource).Cast<T>().ToList();
        }

        // Opens a listed row in the fields (double click), as the screens' lists do.
        static void Abrir<T>(Tela tela, T item, string grade = "dtgLista", string evento = "_CellDoubleClick")
        {
            // The grid defaults to "dtgLista". GrupoProduto and UnidadeDeMedida pass "dgvLista"
            // and the "_CellClick" event, because those screens open a row on a single click.
            var dgv = tela.Campo<DataGridView>(grade);
            // IndexOf uses the item's Equals; for an entity that does not override it, this is
            // reference identity. The item must therefore come from the grid's current DataSource,
            // for example from the latest Pesquisar, and not from a list that an earlier search
            // replaced.
            int linha = ((IList)dgv.DataSource).IndexOf(item);
            // A -1 here means the item is not in the grid as currently bound, and the test stops
            // before the handler would receive an impossible row index.
            Assert.True(linha >= 0);
            // The handler is called by name, as grade + evento, with column 0 and the found row,
            // which is what the screen receives from a real double click on that row.
            tela.Chamar(grade + evento, dgv, new DataGridViewCellEventArgs(0, linha));
        }

        /// <summary>
        /// Used after a row has been opened through Abrir; the screen's delete acts on the record
        /// currently loaded in the fields.
        /// </summary>
        static void Excluir(Tela tela)
        {
            // The screens checked with this helper report an "excluído" text; GrupoProduto and
            // UnidadeDeMedida click Excluir directly and check the deletion through a search
            // instead.
            tela.Clicar("btnExcluir");
            // Matches any message containing "excluído", so the exact wording around it is free.
            Assert.Contains(tela.Mensagens, m => m.Contains("excluído"));
        }

        /// <summary>
        /// Reads Control.Text, which for a ComboBox is the shown entry text, not the SelectedValue;
        /// tests that need the stored value read SelectedValue instead.
        /// </summary>
        static string Texto(Tela tela, string campo) => tela.Campo<Control>(campo).Text;

        [Fact]
        public void CategoriaSavedOnTheScreenIsListedByItsSearch()
        {
            // The steps are spelled out rather than using the helpers because this screen's filter
            // box and grid have their own names, "txtDescrTipoFiltro" and "dtGrdTipoProduto".
            using (var tela = Tela.Abrir<VendaBalcao.frmCategoria>(1))
            {
                tela.Digitar("txtDescTipoProd", "Limpeza " + M);
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.Contains("sucesso"));
                tela.Digitar("txtDescrTipoFiltro", "Limpeza " + M);
                tela.Clicar("btnPesquisar");
                // The DataSource is cast directly to List<Categoria>, so a rebinding to another
                // collection type would throw here. Assert.Single then also proves the search
                // matched only this one row.
                var lista = (List<Categoria>)tela.Campo<DataGridView>("dtGrdTipoProduto").DataSource;
                Assert.Equal("Limpeza " + M, Assert.Single(lista).categoria);
            }
        }

        [Fact]
        public void Cores()
        {
            // Cores is the template that most of the following tests repeat with their own screen,
            // field names and messages.
            using (var tela = Tela.Abrir<frmCores>(1))
            {
                // With nothing filled, the save must be refused with the cor message and nothing
                // stored; the later counts depend on that.
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe cor!", tela.Mensagens);
                Salvar(tela, "txtCor=Azul " + M);
                Salvar(tela, "txtCor=Verde " + M);
                // The search for "" lists everything, EndsWith(M) keeps this run's two colours,
                // and OrderBy makes the comparison independent of grid order. Assert.Equal
                // compares the sequences element by element.
                Assert.Equal(new[] { "Azul " + M, "Verde " + M }, Pesquisar<Cores>(tela, "").Select(x => x.cor).Where(x => x.EndsWith(M)).OrderBy(x => x));
                // A search for one exact name must return exactly one row, which shows the filter
                // narrows the list. That row is then opened to refill the fields.
                Abrir(tela, Assert.Single(Pesquisar<Cores>(tela, "Azul " + M)));
                Assert.Equal("Azul " + M, Texto(tela, "txtCor"));
                // The delete acts on Azul, the record that Abrir loaded into the fields.
                Excluir(tela);
                // Of this run's colours only Verde is left, so the delete removed exactly the
                // opened record.
                Assert.Equal("Verde " + M, Assert.Single(Pesquisar<Cores>(tela, "").Where(x => x.cor.EndsWith(M))).cor);
            }
        }

        [Fact]
        public void Medidas()
        {
            using (var tela = Tela.Abrir<frmMedida>(1))
            {
                tela.Clicar("btnSalvar");
                // The save is refused on the size field before anything else is checked.
                Assert.Contains("Informe tamanho!", tela.Mensagens);
                Salvar(tela, "txtTamanho=P" + M);
                Salvar(tela, "txtTamanho=G" + M);
                // Ordinal-style sorting puts "G" + M before "P" + M, which is why the expected
                // array starts with G.
                Assert.Equal(new[] { "G" + M, "P" + M }, Pesquisar<Medida>(tela, "").Select(x => x.tamanho).Where(x => x.EndsWith(M)).OrderBy(x => x));
                // Searching "P" + M must not also return "G" + M; Single enforces that only the
                // exact size matched.
                Abrir(tela, Assert.Single(Pesquisar<Medida>(tela, "P" + M)));
                Assert.Equal("P" + M, Texto(tela, "txtTamanho"));
                Excluir(tela);
                // After deleting P, only G remains among the sizes ending in M.
                Assert.Equal("G" + M, Assert.Single(Pesquisar<Medida>(tela, "").Where(x => x.tamanho.EndsWith(M))).tamanho);
            }
        }

        [Fact]
        public void Prospeccao()
        {
            // The K suffix keeps this test's prospects apart from other records that contain only
            // M.
            string K = M + "P";
            // The screen is opened with the arguments 1, "admin" and "11222333000181".
            using (var tela = Tela.Abrir<frmProspeccao>(1, "admin", "11222333000181"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome!", tela.Mensagens);
                // The first prospect carries an e-mail and the state SP, which are checked after
                // reopening; the second has neither.
                Salvar(tela, "txtNomeProspeccao=Padaria " + K, "txtRazaoSocialProspeccao=Padaria Pao " + K + " Ltda", "cboTipoProspeccao=Jur", "cboUf=SP", "txtEmail=pao@x.com");
                Salvar(tela, "txtNomeProspeccao=Oficina " + K, "txtRazaoSocialProspeccao=Oficina Roda " + K + " ME", "cboTipoProspeccao=Jur", "cboUf=MG");
                var lista = Pesquisar<Prospeccao>(tela, K);
                Assert.Equal(2, lista.Count);
                // First picks Padaria by its name, so the grid's order does not matter.
                Abrir(tela, lista.First(x => x.NomeProspeccao == "Padaria " + K));
                // Text typed on save must come back into the e-mail box when the row is reopened.
                Assert.Equal("pao@x.com", Texto(tela, "txtEmail"));
                // The state is checked through SelectedValue, so the reload must select the entry
                // by its stored value "SP", not just show the text.
                Assert.Equal("SP", tela.Campo<ComboBox>("cboUf").SelectedValue);
                Excluir(tela);
                // The search for K now returns only Oficina.
                Assert.Equal("Oficina " + K, Assert.Single(Pesquisar<Prospeccao>(tela, K)).NomeProspeccao);
            }
        }

        [Fact]
        public void ConsultaProspeccaoOfAClientShowsTheClientsName()
        {
            string K = M + "9P";
            // A client is created first, and its code is used below both as the prospect's
            // CodCliente and as the argument that opens the query screen.
            int cliente = Dados.ClienteCadastro("Cliente " + K, Dados.Cnpj("39" + M + "00001"));
            // a contact of the client among the prospects
            DrasaZa.controller.ProspeccaoFacade.Instance.SalvarProspeccao(new Prospeccao { CodCliente = cliente, NomeProspeccao = "Contato " + K,
                RazaoSocialProspeccao = "Contato " + K, TipoProspeccao = "F", ativo = "S", FkCodEmp = 1, CriadoPor = "admin", AlteradoPor = "admin", FlagInclusao = "S" });
            // Opening the query with the client's code must fill txtNomeFantClie with that
            // client's name, "Cliente " + K.
            using (var tela = Tela.Abrir<frmConsultaProspeccao>(cliente))
                Assert.Equal("Cliente " + K, Texto(tela, "txtNomeFantClie"));
        }

        [Fact]
        public void FormaDePagamento()
        {
            string K = M + "F";
            // This screen is opened without arguments.
            using (var tela = Tela.Abrir<frmTipoPagamento>())
            {
                tela.Clicar("btnSalvar");
                // The description is the first field validated.
                Assert.Contains("Informe descrição!", tela.Mensagens);
                // The second value of each entry goes into txtCodigoSefaz and is checked after
                // reopening Pix.
                Salvar(tela, "txtDescr=Pix " + K, "txtCodigoSefaz=17");
                Salvar(tela, "txtDescr=Vale " + K, "txtCodigoSefaz=10");
                var lista = Pesquisar<TipoPagamento>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.descr == "Pix " + K));
                // The code saved as "17" must be shown as the same text when the record reopens.
                Assert.Equal("17", Texto(tela, "txtCodigoSefaz"));
                Excluir(tela);
                Assert.Equal("Vale " + K, Assert.Single(Pesquisar<TipoPagamento>(tela, K)).descr);
            }
        }

        [Fact]
        public void Transportadora()
        {
            string K = M + "T";
            // The user name comes before the company number here, the opposite order from most
            // screens.
            using (var tela = Tela.Abrir<frmTransportadora>("admin", 1))
            {
                tela.Clicar("btnSalvar");
                // The CNPJ is validated before the company names.
                Assert.Contains("Informe cnpj!", tela.Mensagens);
                // Only Rapido gets a phone, so the reopened phone text shows that Rapido's own
                // record was loaded.
                Salvar(tela, "txtCnpjTransp=11" + M + "0001", "txtRazaoSocTransp=Rapido " + K + " Ltda", "txtNomeFantTransp=Rapido " + K, "txtTelefone=5555-1111");
                Salvar(tela, "txtCnpjTransp=22" + M + "0001", "txtRazaoSocTransp=Lento " + K + " Ltda", "txtNomeFantTransp=Lento " + K);
                var lista = Pesquisar<Transportadora>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_fant_transp == "Rapido " + K));
                // The phone text must come back exactly as typed, including the dash.
                Assert.Equal("5555-1111", Texto(tela, "txtTelefone"));
                Excluir(tela);
                Assert.Equal("Lento " + K, Assert.Single(Pesquisar<Transportadora>(tela, K)).nome_fant_transp);
            }
        }

        [Fact]
        public void Motorista()
        {
            // Drivers are saved with M alone, so the list is filtered with EndsWith(M) instead of
            // searched by a suffix.
            using (var tela = Tela.Abrir<frmMotorista>(1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome do motorista!", tela.Mensagens);
                Salvar(tela, "txtNomeMotorista=Joao " + M);
                Salvar(tela, "txtNomeMotorista=Jose " + M);
                var todos = Pesquisar<Motorista>(tela, "").Where(x => x.nome_motorista.EndsWith(M)).ToList();
                Assert.Equal(2, todos.Count);
                var joao = todos.First(x => x.nome_motorista == "Joao " + M);
                // The driver's numeric code, turned to text, is used as the search term, showing
                // the filter also matches codes. Single requires exactly one row.
                var porCodigo = Assert.Single(Pesquisar<Motorista>(tela, joao.cod_motorista.ToString()));
                // The row found by code is opened, so the name box must show Joao.
                Abrir(tela, porCodigo);
                Assert.Equal("Joao " + M, Texto(tela, "txtNomeMotorista"));
                Excluir(tela);
                // After the delete Joao is absent; Jose is not checked here.
                Assert.DoesNotContain(Pesquisar<Motorista>(tela, ""), x => x.nome_motorista == "Joao " + M);
            }
        }

        [Fact]
        public void GerenteVendedor()
        {
            string K = M + "G";
            // The screen is opened with 1, "N" and "admin".
            using (var tela = Tela.Abrir<frmVendedor>(1, "N", "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome (apelido)!", tela.Mensagens);
                // "2,5" is typed with a comma as the decimal mark.
                Salvar(tela, "txtNomeVendedor=Ana " + K, "txtNomeCompleto=Ana Souza", "txtPercentComissao=2,5");
                // "chkGerente=S" goes through Preencher's check-box branch and ticks the box.
                Salvar(tela, "txtNomeVendedor=Bia " + K, "txtNomeCompleto=Bia Lima", "chkGerente=S");
                var lista = Pesquisar<Representante>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_vendedor == "Ana " + K));
                Assert.Equal("Ana Souza", Texto(tela, "txtNomeCompleto"));
                // double.Parse uses the current culture. With a comma decimal mark the text "2,5"
                // is 2.5; under a culture where the comma is a group separator the same text
                // parses as 25 and this assert fails.
                Assert.Equal(2.5, double.Parse(Texto(tela, "txtPercentComissao")));
                Excluir(tela);
                Assert.Equal("Bia " + K, Assert.Single(Pesquisar<Representante>(tela, K)).nome_vendedor);
            }
        }

        [Fact]
        public void CFOP()
        {
            // Substring(2) drops M's first two characters, so each code is one character shorter
            // than M, starting with "5" or "6". The two codes differ only in that first digit.
            string a = "5" + M.Substring(2), b = "6" + M.Substring(2);
            using (var tela = Tela.Abrir<frmCFOP>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                // The CFOP code is the first required field.
                Assert.Contains("Informe cfop!", tela.Mensagens);
                Salvar(tela, "txtCodCfop=" + a, "txtDscCfop=Venda " + M, "chkGeraDupl=S");
                Salvar(tela, "txtCodCfop=" + b, "txtDscCfop=Remessa " + M);
                // Searching by code a returns only Venda, so code b does not match a search for a.
                Assert.Equal("Venda " + M, Assert.Single(Pesquisar<CFOP>(tela, a)).dsc_cfop);
                var lista = Pesquisar<CFOP>(tela, b);
                // Assert.Single on the search for b both checks the count and hands the row to
                // Abrir.
                Abrir(tela, Assert.Single(lista));
                Assert.Equal("Remessa " + M, Texto(tela, "txtDscCfop"));
                Excluir(tela);
                // After deleting b its search is empty, while a (next line) is untouched.
                Assert.Empty(Pesquisar<CFOP>(tela, b));
                Assert.Single(Pesquisar<CFOP>(tela, a));
            }
        }

        [Fact]
        public void CentroDeCusto()
        {
            // Cost centres are keyed by the code typed into txtCodCc.
            using (var tela = Tela.Abrir<frmCentroCusto>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe código!", tela.Mensagens);
                Salvar(tela, "txtCodCc=A" + M, "txtNomeCc=Fabrica " + M, "txtContato=Carlos");
                Salvar(tela, "txtCodCc=B" + M, "txtNomeCc=Loja " + M);
                // A search by name returns the row whose code was saved with it, which ties the
                // name to the code "B" + M.
                Assert.Equal("B" + M, Assert.Single(Pesquisar<CentroCusto>(tela, "Loja " + M)).cod_cc);
                Abrir(tela, Assert.Single(Pesquisar<CentroCusto>(tela, "Fabrica " + M)));
                // Only Fabrica has a contact, so "Carlos" confirms the right record was reloaded.
                Assert.Equal("Carlos", Texto(tela, "txtContato"));
                Excluir(tela);
                // The deleted Fabrica no longer matches its own name, while Loja still does.
                Assert.Empty(Pesquisar<CentroCusto>(tela, "Fabrica " + M));
                Assert.Single(Pesquisar<CentroCusto>(tela, "Loja " + M));
            }
        }

        [Fact]
        public void InformacaoComplementar()
        {
            string K = M + "I";
            using (var tela = Tela.Abrir<frmInformacoesComplementares>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                // The description is the only field filled for this screen.
                Assert.Contains("Informe descrição!", tela.Mensagens);
                Salvar(tela, "txtDescricao=Isento de IPI " + K);
                Salvar(tela, "txtDescricao=Produto importado " + K);
                var lista = Pesquisar<InformacoesComplementares>(tela, K);
                Assert.Equal(2, lista.Count);
                // StartsWith("Isento") picks the first description among the two listed rows.
                Abrir(tela, lista.First(x => x.descricao.StartsWith("Isento")));
                Assert.Equal("Isento de IPI " + K, Texto(tela, "txtDescricao"));
                Excluir(tela);
                // The other description is the only row left for K.
                Assert.Equal("Produto importado " + K, Assert.Single(Pesquisar<InformacoesComplementares>(tela, K)).descricao);
            }
        }

        [Fact]
        public void Cidade()
        {
            string K = M + "C";
            using (var tela = Tela.Abrir<frmCidade>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                // The city name is validated first.
                Assert.Contains("Informe nome da cidade!", tela.Mensagens);
                // Only Vila gets a municipality code, checked as text after reopening.
                Salvar(tela, "txtNomeCida=Vila " + K, "cboUf=SP", "txtCodMunicipio=3550308");
                Salvar(tela, "txtNomeCida=Serra " + K, "cboUf=MG");
                var lista = Pesquisar<Cidade>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_cida == "Vila " + K));
                Assert.Equal("3550308", Texto(tela, "txtCodMunicipio"));
                // The state combo must reselect the entry whose value is "SP".
                Assert.Equal("SP", tela.Campo<ComboBox>("cboUf").SelectedValue);
                Excluir(tela);
                Assert.Equal("Serra " + K, Assert.Single(Pesquisar<Cidade>(tela, K)).nome_cida);
            }
        }

        [Fact]
        public void Funcionario()
        {
            // The suffix letter U keeps employees apart in searches.
            string K = M + "U";
            using (var tela = Tela.Abrir<frmFuncionario>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe nome!", tela.Mensagens);
                // The document number is built from M so that the two employees differ; only
                // Marcos gets a profession.
                Salvar(tela, "txtNomeFunc=Marcos " + K, "txtCpfCnpjFunc=111" + M, "txtProfissao=Soldador");
                Salvar(tela, "txtNomeFunc=Paula " + K, "txtCpfCnpjFunc=222" + M);
                var lista = Pesquisar<Funcionario>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_func == "Marcos " + K));
                // The profession is the field that shows Marcos's own record was loaded.
                Assert.Equal("Soldador", Texto(tela, "txtProfissao"));
                Excluir(tela);
                Assert.Equal("Paula " + K, Assert.Single(Pesquisar<Funcionario>(tela, K)).nome_func);
            }
        }

        [Fact]
        public void Area()
        {
            // The suffix letter A marks this test's areas.
            string K = M + "A";
            using (var tela = Tela.Abrir<frmArea>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                // The area name is the required field.
                Assert.Contains("Informe nome da área!", tela.Mensagens);
                Salvar(tela, "txtNomeArea=Norte " + K);
                Salvar(tela, "txtNomeArea=Sul " + K);
                var lista = Pesquisar<Area>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_area == "Norte " + K));
                // The reloaded name box is compared with the saved text.
                Assert.Equal("Norte " + K, Texto(tela, "txtNomeArea"));
                Excluir(tela);
                // Sul is the only area left for K.
                Assert.Equal("Sul " + K, Assert.Single(Pesquisar<Area>(tela, K)).nome_area);
            }
        }

        [Fact]
        public void Moeda()
        {
            // The suffix letter O marks this test's currencies.
            string K = M + "O";
            using (var tela = Tela.Abrir<frmMoeda>(1))
            {
                tela.Clicar("btnSalvar");
                // The symbol is validated before the description.
                Assert.Contains("Informe símbolo!", tela.Mensagens);
                Salvar(tela, "txtSimbolo=US$", "txtDscMoeda=Dolar " + K);
                // The symbol "€" is a non-ASCII character that is saved as text along with the
                // record.
                Salvar(tela, "txtSimbolo=€", "txtDscMoeda=Euro " + K);
                var lista = Pesquisar<Moeda>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.dsc_moeda == "Dolar " + K));
                // The symbol is the field that distinguishes the reloaded Dolar record.
                Assert.Equal("US$", Texto(tela, "txtSimbolo"));
                Excluir(tela);
                Assert.Equal("Euro " + K, Assert.Single(Pesquisar<Moeda>(tela, K)).dsc_moeda);
            }
        }

        [Fact]
        public void Usuario()
        {
            // The third argument "S" is passed to the user screen's opening.
            using (var tela = Tela.Abrir<frmUsuaio>(1, "admin", "S"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe login!", tela.Mensagens);
                // The login carries M, so searches by login find one user each; only ana gets an
                // e-mail.
                Salvar(tela, "txtLoginUser=ana" + M, "txtNomeUser=Ana", "txtPasswordUser=s1", "txtEmail=ana@x.com");
                Salvar(tela, "txtLoginUser=bia" + M, "txtNomeUser=Bia", "txtPasswordUser=s2");
                // The search for bia's login must find exactly one row.
                Assert.Single(Pesquisar<Usuario>(tela, "bia" + M));
                Abrir(tela, Assert.Single(Pesquisar<Usuario>(tela, "ana" + M)));
                Assert.Equal("ana@x.com", Texto(tela, "txtEmail"));
                Excluir(tela);
                // The deleted login no longer matches anything.
                Assert.Empty(Pesquisar<Usuario>(tela, "ana" + M));
            }
        }

        [Fact]
        public void TipoDeProduto()
        {
            // The suffix letter Y marks this test's product types.
            string K = M + "Y";
            using (var tela = Tela.Abrir<frmTipoProduto>(1))
            {
                tela.Clicar("btnSalvar");
                // The type description is the required field.
                Assert.Contains("Informe descrição do tipo!", tela.Mensagens);
                Salvar(tela, "txtDscTpProduto=Revenda " + K);
                Salvar(tela, "txtDscTpProduto=Insumo " + K);
                var lista = Pesquisar<TipoProduto>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.dsc_tp_produto == "Revenda " + K));
                // The reloaded box must hold the Revenda description.
                Assert.Equal("Revenda " + K, Texto(tela, "txtDscTpProduto"));
                Excluir(tela);
                Assert.Equal("Insumo " + K, Assert.Single(Pesquisar<TipoProduto>(tela, K)).dsc_tp_produto);
            }
        }

        [Fact]
        public void CondicaoDePagamento()
        {
            string K = M + "N";
            // Payment terms are stored with their installment rows from the dtgDetalhe grid.
            using (var tela = Tela.Abrir<frmCondicaoPagamento>(1, "admin"))
            {
                // The grid reference is taken once and reused for adding rows and for reading them
                // back after reopening.
                var parcelas = tela.Campo<DataGridView>("dtgDetalhe");
                tela.Digitar("txtNomePgto", "30/60 " + K);
                tela.Clicar("btnSalvar");
                // A name alone is refused: at least one installment row is required.
                Assert.Contains("Informe as parcelas (dias e percentual)!", tela.Mensagens);
                // Rows are added directly to the grid through Executar as (days, percent) strings,
                // which the screen reads on save.
                tela.Executar(() => { parcelas.Rows.Add("30", "50"); parcelas.Rows.Add("60", "50"); });
                // Saves "30/60 " + K with its two installments of 50 percent each.
                Salvar(tela, "txtQtdParcelas=2");
                // A single row of 0 days at 100 percent is added for the second term, saved next
                // as "A vista".
                tela.Executar(() => parcelas.Rows.Add("0", "100"));
                Salvar(tela, "txtNomePgto=A vista " + K, "txtQtdParcelas=1");
                var lista = Pesquisar<CondicaoPagamento>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_pgto == "30/60 " + K));
                // Rows still being edited (the grid's new row) are skipped. Days and percent are
                // converted, so values stored as numbers compare as text: 30 and 50 give "30|50".
                Assert.Equal(new[] { "30|50", "60|50" }, parcelas.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => System.Convert.ToInt32(r.Cells["dias"].Value) + "|" + System.Convert.ToDouble(r.Cells["percentual"].Value)));
                // The delete acts on 30/60, which Abrir loaded.
                Excluir(tela);
                Assert.Equal("A vista " + K, Assert.Single(Pesquisar<CondicaoPagamento>(tela, K)).nome_pgto);
            }
        }

        [Fact]
        public void SubCentroDeCusto()
        {
            string K = M + "S";
            // The parent cost centre is created first, with code "C" + K and name "Obra " + K, so
            // that the combo below can offer it.
            Dados.CentroDeCusto("C" + K, "Obra " + K);
            using (var tela = Tela.Abrir<frmSubCentroCusto>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                // The parent cost centre is validated first.
                Assert.Contains("Informe centro de custo!", tela.Mensagens);
                // The combo is chosen by the parent's name, while the row stores the parent's code
                // in fk_cod_cc.
                Salvar(tela, "cboFkCodCc=Obra " + K, "txtSubCodCc=01", "txtNomeCc=Fundacao " + K);
                Salvar(tela, "cboFkCodCc=Obra " + K, "txtSubCodCc=02", "txtNomeCc=Telhado " + K);
                var lista = Pesquisar<SubCentroCusto>(tela, K);
                // Only rows of this parent are kept before sorting, so the sub-codes "01" and "02"
                // are compared in order.
                Assert.Equal(new[] { "01", "02" }, lista.Where(x => x.fk_cod_cc == "C" + K).Select(x => x.sub_cod_cc).OrderBy(x => x));
                Abrir(tela, lista.First(x => x.sub_cod_cc == "01"));
                Assert.Equal("Fundacao " + K, Texto(tela, "txtNomeCc"));
                // Reopening must reselect the parent by its code "C" + K.
                Assert.Equal("C" + K, tela.Campo<ComboBox>("cboFkCodCc").SelectedValue);
                Excluir(tela);
                // Only Telhado is left for K after Fundacao is deleted.
                Assert.Equal("Telhado " + K, Assert.Single(Pesquisar<SubCentroCusto>(tela, K)).nome_cc);
            }
        }

        [Fact]
        public void GrupoDeProduto()
        {
            // The suffix letter R marks this test's product groups.
            string K = M + "R";
            using (var tela = Tela.Abrir<frmGrupoProduto>(1))
            {
                tela.Clicar("btnSalvar");
                // This screen's message uses a period and "o código", which the assert has to
                // match exactly.
                Assert.Contains("Informe o código.", tela.Mensagens);
                Salvar(tela, "txtCodigo=GA" + K, "txtNome=Ferragens " + K);
                Salvar(tela, "txtCodigo=GB" + K, "txtNome=Tintas " + K);
                // This screen's grid is "dgvLista", so the name is given to Pesquisar.
                var lista = Pesquisar<GrupoProduto>(tela, K, grade: "dgvLista");
                Assert.Equal(new[] { "GA" + K, "GB" + K }, lista.Select(x => x.cod_grupo).OrderBy(x => x));
                // On this screen a single click (_CellClick) loads a row.
                Abrir(tela, lista.First(x => x.cod_grupo == "GA" + K), "dgvLista", "_CellClick");
                Assert.Equal("Ferragens " + K, Texto(tela, "txtNome"));
                // The delete is clicked without Excluir, so no confirmation text is asserted. The
                // search next verifies that only Tintas remains.
                tela.Clicar("btnExcluir");
                Assert.Equal("Tintas " + K, Assert.Single(Pesquisar<GrupoProduto>(tela, K, grade: "dgvLista")).nome_grupo);
            }
        }

        [Fact]
        public void UnidadeDeMedida()
        {
            string K = M + "D";
            // Units of measure follow the same screen layout as the product groups.
            using (var tela = Tela.Abrir<frmUddMedida>(1))
            {
                tela.Clicar("btnSalvar");
                // The same code message as the product group screen.
                Assert.Contains("Informe o código.", tela.Mensagens);
                Salvar(tela, "txtCodigo=C" + K, "txtNome=Caixa " + K);
                Salvar(tela, "txtCodigo=F" + K, "txtNome=Fardo " + K);
                // The grid name "dgvLista" is passed, as for the product groups.
                var lista = Pesquisar<UnidadeMedida>(tela, K, grade: "dgvLista");
                Assert.Equal(new[] { "C" + K, "F" + K }, lista.Select(x => x.cod_unidade).OrderBy(x => x));
                // A single click opens Caixa.
                Abrir(tela, lista.First(x => x.cod_unidade == "C" + K), "dgvLista", "_CellClick");
                Assert.Equal("Caixa " + K, Texto(tela, "txtNome"));
                // The result of the delete is checked through the search on the next line rather
                // than a message.
                tela.Clicar("btnExcluir");
                Assert.Equal("Fardo " + K, Assert.Single(Pesquisar<UnidadeMedida>(tela, K, grade: "dgvLista")).nome_unidade);
            }
        }

        [Fact]
        public void Servicos()
        {
            // The suffix letter V marks this test's services.
            string K = M + "V";
            using (var tela = Tela.Abrir<frmServico>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe código do serviço!", tela.Mensagens);
                // The unit price "150,5" and the ISS rate 5 are typed with a comma decimal mark
                // and checked after reopening.
                Salvar(tela, "txtCodServico=SA" + K, "txtDescricao=Instalacao " + K, "txtUnitario=150,5", "txtPercIss=5");
                Salvar(tela, "txtCodServico=SB" + K, "txtDescricao=Manutencao " + K, "txtUnitario=80");
                var lista = Pesquisar<Servicos>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.cod_servico == "SA" + K));
                // The parsed value is compared, so the box may show 150,5 in any format that
                // parses to the same number under the current culture.
                Assert.Equal(150.5, double.Parse(Texto(tela, "txtUnitario")));
                Assert.Equal(5, double.Parse(Texto(tela, "txtPercIss")));
                Excluir(tela);
                Assert.Equal("SB" + K, Assert.Single(Pesquisar<Servicos>(tela, K)).cod_servico);
            }
        }

        [Fact]
        public void Banco()
        {
            string K = M + "B";
            // The user name comes first, as with the carrier screen.
            using (var tela = Tela.Abrir<frmBanco>("admin", 1))
            {
                tela.Clicar("btnSalvar");
                // The bank code is validated first.
                Assert.Contains("Informe código do banco!", tela.Mensagens);
                // Itau gets an account and an interest rate of "1,5"; Brasil gets neither.
                Salvar(tela, "txtCodBanco=341", "txtNomeBanco=Itau " + K, "txtAgencia=1234", "txtConta=5678", "txtJuros=1,5");
                Salvar(tela, "txtCodBanco=001", "txtNomeBanco=Brasil " + K, "txtAgencia=4321");
                var lista = Pesquisar<Banco>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_banco == "Itau " + K));
                Assert.Equal("5678", Texto(tela, "txtConta"));
                // The interest is parsed back under the current culture and must be 1.5.
                Assert.Equal(1.5, double.Parse(Texto(tela, "txtJuros")));
                Excluir(tela);
                // Brasil is the only bank left for K.
                Assert.Equal("Brasil " + K, Assert.Single(Pesquisar<Banco>(tela, K)).nome_banco);
            }
        }

        [Fact]
        public void BancoReopenedAndSavedKeepsItsSlipData()
        {
            string K = M + "H";
            // The bank is stored through the facade with slip data (codigo_boleto and
            // nosso_numero) that the test never types. The save from the screen must keep them.
            DrasaZa.controller.BancoFacade.Instance.SalvarBanco(new Banco { cod_banco = "237", nome_banco = "Bradesco " + K, codigo_boleto = "7654321",
                nosso_numero = "42", fk_cod_emp = 1, flag_inclusao = "S" });
            using (var tela = Tela.Abrir<frmBanco>("admin", 1))
            {
                // The seeded bank is found by K and loaded into the fields.
                Abrir(tela, Assert.Single(Pesquisar<Banco>(tela, K)));
                // Only the phone is changed before saving again.
                Salvar(tela, "txtTelefone=55556666");
                var banco = Assert.Single(Pesquisar<Banco>(tela, K));
                // All three values are compared as one tuple: the new phone must be stored and the
                // two seeded slip fields must keep their values.
                Assert.Equal(("7654321", "42", "55556666"), (banco.codigo_boleto, banco.nosso_numero, banco.telefone));
            }
        }

        [Fact]
        public void TipoDeDocumento()
        {
            string K = M + "E";
            // Document types are saved with a revenue or expense choice.
            using (var tela = Tela.Abrir<frmTipoDocumento>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe descrição!", tela.Mensagens);
                // The combo is chosen by its text "Despesa".
                Salvar(tela, "txtDscTipoDoc=Aluguel " + K, "cboReceitaDespesa=Despesa");
                Salvar(tela, "txtDscTipoDoc=Vendas " + K, "cboReceitaDespesa=Receita");
                var lista = Pesquisar<TipoDocumento>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.dsc_tipo_doc == "Aluguel " + K));
                // The check reads the combo's Text, so the shown entry must match after reopening.
                Assert.Equal("Despesa", tela.Campo<ComboBox>("cboReceitaDespesa").Text);
                Excluir(tela);
                Assert.Equal("Vendas " + K, Assert.Single(Pesquisar<TipoDocumento>(tela, K)).dsc_tipo_doc);
            }
        }

        [Fact]
        public void PlanoDeContas()
        {
            string K = M + "L";
            // Account plan entries are keyed by the classification typed into txtAnalitico.
            using (var tela = Tela.Abrir<frmPlanoContas>(1, "admin"))
            {
                tela.Clicar("btnSalvar");
                // The classification is the first required field; the message shows its format.
                Assert.Contains("Informe classificação (ex.: 1.1.01)!", tela.Mensagens);
                // Caixa is marked with "chkCaixa=S" and a Devedora nature; the other account is
                // Credora and unticked.
                Salvar(tela, "txtAnalitico=1.1." + K, "txtDescConta=Caixa " + K, "txtNivel=3", "cboNatureza=Devedora", "chkCaixa=S");
                Salvar(tela, "txtAnalitico=2.1." + K, "txtDescConta=Fornecedores " + K, "txtNivel=3", "cboNatureza=Credora");
                var lista = Pesquisar<PlanoContas>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.desc_conta == "Caixa " + K));
                Assert.Equal("1.1." + K, Texto(tela, "txtAnalitico"));
                // The combo was chosen by the text "Devedora", and reopening must select the entry
                // whose value is "D".
                Assert.Equal("D", tela.Campo<ComboBox>("cboNatureza").SelectedValue);
                // The tick saved with Caixa must be restored in the box.
                Assert.True(tela.Campo<CheckBox>("chkCaixa").Checked);
                Excluir(tela);
                Assert.Equal("Fornecedores " + K, Assert.Single(Pesquisar<PlanoContas>(tela, K)).desc_conta);
            }
        }

        [Fact]
        public void Departamento()
        {
            string K = M + "Q";
            // Departments are searched by their lot code.
            using (var tela = Tela.Abrir<frmDepartamento>(1))
            {
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe descrição!", tela.Mensagens);
                Salvar(tela, "txtLote=LA" + K, "txtDescricao=Expedicao " + K);
                Salvar(tela, "txtLote=LB" + K, "txtDescricao=Compras " + K);
                var dep = Assert.Single(Pesquisar<Departamento>(tela, "LA" + K));
                // Counting over the whole list checks that both descriptions were saved. The null
                // test skips rows without a description before EndsWith is called.
                Assert.Equal(2, Pesquisar<Departamento>(tela, "").Count(x => x.descricao != null && x.descricao.EndsWith(K)));
                // Each Pesquisar rebinds the grid, so the row is searched again before opening,
                // keeping the item from the current DataSource for Abrir's IndexOf.
                Abrir(tela, Assert.Single(Pesquisar<Departamento>(tela, "LA" + K)));
                Assert.Equal("Expedicao " + K, Texto(tela, "txtDescricao"));
                Excluir(tela);
                // The deleted lot LA no longer matches, while LB still matches on the next line.
                Assert.Empty(Pesquisar<Departamento>(tela, "LA" + K));
                Assert.Single(Pesquisar<Departamento>(tela, "LB" + K));
            }
        }

        [Fact]
        public void ComissaoPorLucro()
        {
            // The screen is opened with 1, "admin" and 2.
            using (var tela = Tela.Abrir<frmComissaoLucro>(1, "admin", 2))
            {
                tela.Clicar("btnSalvar");
                // The starting profit percentage is validated first.
                Assert.Contains("Informe lucro inicial (%)!", tela.Mensagens);
                // The profit bounds are numbers built by putting a digit before M, so this run's
                // ranges are found by value. The commission "3,5" uses a comma decimal mark.
                Salvar(tela, "txtPercLucroIni=1" + M, "txtPercLucroFim=2" + M, "txtPercComissao=3,5");
                Salvar(tela, "txtPercLucroIni=3" + M, "txtPercLucroFim=4" + M, "txtPercComissao=5");
                // The search is clicked without typing a filter, and the grid is read directly so
                // that both ranges can be checked.
                tela.Clicar("btnPesquisar");
                var lista = ((IEnumerable)tela.Campo<DataGridView>("dtgLista").DataSource).Cast<ComissaoLucro>().ToList();
                // The range is matched by comparing the stored number with double.Parse("1" + M);
                // Single fails if no row, or more than one row, has that value.
                var faixa = lista.Single(x => x.perc_lucro_ini == double.Parse("1" + M));
                Assert.Equal(3.5, faixa.perc_comissao);
                Assert.Contains(lista, x => x.perc_lucro_ini == double.Parse("3" + M));
                // The range's code, turned to text, is the search term that reaches exactly one
                // row to open.
                Abrir(tela, Assert.Single(Pesquisar<ComissaoLucro>(tela, faixa.cod_comissao.ToString())));
                // The end bound is compared as a parsed number, so any display format that parses
                // to the same value passes.
                Assert.Equal(double.Parse("2" + M), double.Parse(Texto(tela, "txtPercLucroFim")));
                Excluir(tela);
                tela.Clicar("btnPesquisar");
                // The deleted range's starting value is gone from the refreshed grid.
                Assert.DoesNotContain(((IEnumerable)tela.Campo<DataGridView>("dtgLista").DataSource).Cast<ComissaoLucro>(), x => x.perc_lucro_ini == double.Parse("1" + M));
            }
        }

        [Fact]
        public void ComissaoPorFaixas()
        {
            string K = M + "X";
            // Commission schemes are stored with their bracket rows from dtgDetalhe.
            using (var tela = Tela.Abrir<frmComissaoPorFaixa>(1, "admin", 2))
            {
                var faixas = tela.Campo<DataGridView>("dtgDetalhe");
                tela.Digitar("txtDscComissao", "Balcao " + K);
                // The calculation type is chosen by its text before the first save.
                tela.Escolher("cboTpCalculo", "Faixa");
                tela.Clicar("btnSalvar");
                // A description and type without any bracket rows are refused.
                Assert.Contains("Informe as faixas da comissão!", tela.Mensagens);
                // Each row is (from, to, percent) as text with a comma decimal mark.
                tela.Executar(() => { faixas.Rows.Add("0", "1000", "1"); faixas.Rows.Add("1000,01", "5000", "2,5"); });
                // Salvar with no entries only clicks and checks the success message, since the
                // fields were already filled above.
                Salvar(tela);
                // A single bracket row is added for the second scheme, saved as Progressiva.
                tela.Executar(() => faixas.Rows.Add("0", "99999", "3"));
                Salvar(tela, "txtDscComissao=Externa " + K, "cboTpCalculo=Progressiva");
                var lista = Pesquisar<ComissaoFaixa>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.dsc_comissao == "Balcao " + K));
                // Each cell is converted to double and back to text under the current culture, so
                // 1000,01 comes back as "1000,01" where the comma is the decimal mark; the grid's
                // new row is skipped.
                Assert.Equal(new[] { "0|1000|1", "1000,01|5000|2,5" }, faixas.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToDouble(c.Value).ToString()))));
                // Balcao, which Abrir loaded, is the scheme deleted.
                Excluir(tela);
                Assert.Equal("Externa " + K, Assert.Single(Pesquisar<ComissaoFaixa>(tela, K)).dsc_comissao);
            }
        }

        [Fact]
        public void AgrupamentoEstoque()
        {
            // This screen is opened without arguments.
            using (var tela = Tela.Abrir<frmAgrupamentoEstoque>())
            {
                tela.Clicar("btnSalvar");
                // The grouping description is required.
                Assert.Contains("Informe descrição do agrupamento!", tela.Mensagens);
                Salvar(tela, "txtDscAgrupamento=Pecas " + M);
                Salvar(tela, "txtDscAgrupamento=Acabados " + M);
                // Groupings are saved with M alone, so the full list is filtered with EndsWith(M).
                var meus = Pesquisar<AgrupamentoEstoque>(tela, "").Where(x => x.dsc_agrupamento.EndsWith(M)).ToList();
                Assert.Equal(2, meus.Count);
                // The numeric id of Pecas, as text, is used as the search term, and Single
                // requires exactly one match.
                var pecas = Assert.Single(Pesquisar<AgrupamentoEstoque>(tela, meus.First(x => x.dsc_agrupamento.StartsWith("Pecas")).id.ToString()));
                Abrir(tela, pecas);
                Assert.Equal("Pecas " + M, Texto(tela, "txtDscAgrupamento"));
                Excluir(tela);
                // Only Acabados is left among this run's groupings.
                Assert.Equal("Acabados " + M, Assert.Single(Pesquisar<AgrupamentoEstoque>(tela, "").Where(x => x.dsc_agrupamento.EndsWith(M))).dsc_agrupamento);
            }
        }

        [Fact]
        public void Fornecedor()
        {
            string K = M + "Z";
            // The screen is opened with 1, "N", "admin" and 2.
            using (var tela = Tela.Abrir<FrmFornecedor>(1, "N", "admin", 2))
            {
                tela.Clicar("btnSalvar");
                // The company name (razão social) is validated first.
                Assert.Contains("Informe razão social!", tela.Mensagens);
                // Only Aco has a contact, which identifies it after reopening.
                Salvar(tela, "txtRazaoSocForn=Aco " + K + " Ltda", "txtNomeFantForn=Aco " + K, "txtCnpjForn=33" + M + "0001", "txtContato=Rui");
                Salvar(tela, "txtRazaoSocForn=Madeira " + K + " Ltda", "txtNomeFantForn=Madeira " + K, "txtCnpjForn=44" + M + "0001");
                var lista = Pesquisar<Fornecedor>(tela, K);
                Assert.Equal(2, lista.Count);
                Abrir(tela, lista.First(x => x.nome_fant_forn == "Aco " + K));
                Assert.Equal("Rui", Texto(tela, "txtContato"));
                Excluir(tela);
                // Madeira is the only supplier left for K.
                Assert.Equal("Madeira " + K, Assert.Single(Pesquisar<Fornecedor>(tela, K)).nome_fant_forn);
            }
        }

        [Fact]
        public void NcmKeepsItsPerStateRows()
        {
            // Both NCM codes carry M after a four-digit prefix, so each search by code finds only
            // its own record.
            string a = "8471" + M, b = "7308" + M;
            using (var tela = Tela.Abrir<frmNcm>(1, "admin"))
            {
                // The per-state rows of an NCM live in dtgDetalhe.
                var estados = tela.Campo<DataGridView>("dtgDetalhe");
                tela.Clicar("btnSalvar");
                // The NCM code is the first required field.
                Assert.Contains("Informe ncm!", tela.Mensagens);
                tela.Executar(() =>
                {
                    // Seven values per row, with the fourth left null. The expected lines below
                    // read perc_icms as the seventh value, 18 for SP and 12 for MG.
                    estados.Rows.Add("SP", "40", "18", null, "10", "N", "18");
                    estados.Rows.Add("MG", "35,5", "18", null, "10", "N", "12");
                });
                // NCM a is saved with the two rows, SP and MG.
                Salvar(tela, "txtCodNcm=" + a, "txtDscNcm=Computadores " + M, "txtAliqNac=13,45");
                // RJ is added after a's save. The later check that b holds only RJ needs SP and MG
                // to no longer be in the grid when b is saved.
                tela.Executar(() => estados.Rows.Add("RJ", "30", "20", null, "10", "N", "20"));
                Salvar(tela, "txtCodNcm=" + b, "txtDscNcm=Estruturas " + M);
                // Each row becomes "state|perc_iva|perc_icms", with numbers converted and sorted.
                // The MG row, for example, gives "MG|35,5|12" under a comma culture.
                Func<string[]> linhas = () => estados.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["uf_iva"].Value + "|" + System.Convert.ToDouble(r.Cells["perc_iva"].Value) + "|" + System.Convert.ToDouble(r.Cells["perc_icms"].Value)).OrderBy(x => x).ToArray();
                // Reopening a must bring back its description and both state rows.
                Abrir(tela, Assert.Single(Pesquisar<Ncm>(tela, a)));
                Assert.Equal("Computadores " + M, Texto(tela, "txtDscNcm"));
                Assert.Equal(new[] { "MG|35,5|12", "SP|40|18" }, linhas());
                // Saving a again with only a new description must keep the state rows, as the next
                // checks show.
                Salvar(tela, "txtDscNcm=Computadores e partes " + M);
                Abrir(tela, Assert.Single(Pesquisar<Ncm>(tela, a)));
                Assert.Equal("Computadores e partes " + M, Texto(tela, "txtDscNcm"));
                Assert.Equal(new[] { "MG|35,5|12", "SP|40|18" }, linhas());
                // Opening b shows just the RJ row, so the rows of the two NCMs are kept apart.
                Abrir(tela, Assert.Single(Pesquisar<Ncm>(tela, b)));
                Assert.Equal(new[] { "RJ|30|20" }, linhas());
                // The delete acts on b, which is loaded; its search is then empty.
                Excluir(tela);
                Assert.Empty(Pesquisar<Ncm>(tela, b));
            }
        }

        [Fact]
        public void NcmPerStateRowKeepsItsCestReopenedAndSavedAgain()
        {
            // A separate NCM code is used only for the cest round trip.
            string ncm = "8418" + M;
            using (var tela = Tela.Abrir<frmNcm>(1, "admin"))
            {
                var estados = tela.Campo<DataGridView>("dtgDetalhe");
                // Rows.Add returns the new row's index, used to set the cest cell by column name
                // on that row.
                tela.Executar(() => estados.Rows[estados.Rows.Add("SP", "40", "18")].Cells["cest"].Value = "0101500");
                Salvar(tela, "txtCodNcm=" + ncm, "txtDscNcm=Refrigeradores " + M);
                // After the first save and reopening, row 0's cest must read "0101500".
                Abrir(tela, Assert.Single(Pesquisar<Ncm>(tela, ncm)));
                Assert.Equal("0101500", Convert.ToString(estados.Rows[0].Cells["cest"].Value));
                // Saving again with no change is the step that must not drop the per-state cest.
                Salvar(tela);
                Abrir(tela, Assert.Single(Pesquisar<Ncm>(tela, ncm)));
                // The cest survives the second save and reopening.
                Assert.Equal("0101500", Convert.ToString(estados.Rows[0].Cells["cest"].Value));
            }
        }

        [Fact]
        public void NcmWithAPerStateRowSavesAfterProdutoListedTheCestsOfANewStore()
        {
            // a new store: Cadastros > Produto lists an NCM's CESTs before any NCM with a per-state row was saved
            using (new Dados.BancoNovo())
            {
                // In the new store opened by BancoNovo, the product screen is opened and an NCM
                // typed, so the CESTs are looked up before any NCM with a state row exists. The
                // using disposes the form before the NCM screen opens.
                using (var tela = Tela.Abrir<FrmProduto>(1, "N", "admin", 2))
                    tela.Digitar("txtNCM", "9403" + M);
                // The NCM screen then saves an NCM with one state row; the test passes when Salvar
                // sees the success message.
                using (var tela = Tela.Abrir<frmNcm>(1, "admin"))
                {
                    // Only three values are given, so the remaining cells of the row stay unset.
                    tela.Executar(() => tela.Campo<DataGridView>("dtgDetalhe").Rows.Add("SP", "40", "18"));
                    Salvar(tela, "txtCodNcm=9403" + M, "txtDscNcm=Moveis " + M);
                }
            }
        }

        [Fact]
        public void ProdutoOffersTheCestsOfItsNcmAndServicosTheServiceListItems()
        {
            // The NCM is stored through the facade, not through its screen.
            string ncm = "8516" + M;
            // relacao_uf_iva and relacao_cest are parallel lists separated by '|': SP goes with
            // 0300200 and RJ with 0300100. The NCM's own cest is also 0300100.
            DrasaZa.controller.NcmFacade.Instance.Salvar(new Ncm { cod_ncm = ncm, dsc_ncm = "Fornos " + M, ativo = "S", fk_cod_emp = 1, cest = "0300100",
                relacao_uf_iva = "SP|RJ", relacao_cest = "0300200|0300100" });
            using (var tela = Tela.Abrir<FrmProduto>(1, "N", "admin", 2))
            {
                // Typing the NCM into the product screen fills its cest list.
                tela.Digitar("txtNCM", ncm);
                // The list starts with the "..." entry, and then the codes appear sorted. 0300100
                // appears both as the NCM's own cest and as RJ's, yet is listed once.
                Assert.Equal(new[] { "...", "0300100", "0300200" }, tela.Campo<ComboBox>("cboCest").Items.Cast<NcmCest>().Select(c => c.cest));
            }
            using (var tela = Tela.Abrir<frmServico>(1, "admin"))
            {
                // The service list combo is chosen by its text.
                Salvar(tela, "txtCodServico=SL" + M, "txtDescricao=Calibracao " + M, "txtUnitario=90", "cboFkIdListaServico=LUBRIFICACAO, LIMPEZA");
                Abrir(tela, Assert.Single(Pesquisar<Servicos>(tela, "Calibracao " + M)));
                // After reopening, that choice is stored and reselected as the value "14.01".
                Assert.Equal("14.01", tela.Campo<ComboBox>("cboFkIdListaServico").SelectedValue);
            }
        }

        // The tax settings lines of a detail grid, as "first|second|..." of the given columns, in order.
        static string[] Linhas(DataGridView grade, params string[] colunas) => grade.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => string.Join("|", colunas.Select(c => r.Cells[c].Value is string t ? t : System.Convert.ToDouble(r.Cells[c].Value).ToString()))).OrderBy(x => x).ToArray();

        [Fact]
        public void ConfiguracaoFiscalDeEntrada()
        {
            // Substring(1) replaces M's first character with "1" or "2", so both CFOP codes have
            // M's length and differ only in the first digit.
            string a = "1" + M.Substring(1), b = "2" + M.Substring(1);
            // Both CFOPs are created first, so that the screen's combo can offer them.
            Dados.Cfop(a, "Compra " + M);
            Dados.Cfop(b, "Compra fora " + M);
            using (var tela = Tela.Abrir<frmCFOPConfigEntrada>(1, "admin"))
            {
                // The per-state settings of a CFOP live in dtgDetalhe.
                var estados = tela.Campo<DataGridView>("dtgDetalhe");
                tela.Clicar("btnSalvar");
                // The CFOP is required before anything is saved.
                Assert.Contains("Informe cfop!", tela.Mensagens);
                // The combo is chosen by the CFOP code.
                tela.Escolher("cboFkCodTipo", a);
                // Six values per row, as text; the Linhas helper later reads the state, perc_iva
                // and perc_icms columns by name.
                tela.Executar(() => { estados.Rows.Add("SP", "40", "18", "10", "N", "18"); estados.Rows.Add("MG", "35,5", "18", "10", "N", "12"); });
                Salvar(tela);
                // The second CFOP is chosen and given only its RJ row.
                tela.Escolher("cboFkCodTipo", b);
                tela.Executar(() => estados.Rows.Add("RJ", "30", "20", "00", "N", "20"));
                Salvar(tela);
                // a is chosen again before each search, because the list shows only rows of the
                // selected CFOP: every listed row has cod_cfop equal to a.
                tela.Escolher("cboFkCodTipo", a);
                var lista = Pesquisar<CFOPConfigEntrada>(tela, "");
                Assert.Equal(new[] { "MG", "SP" }, lista.Select(x => x.uf_iva).OrderBy(x => x));
                Assert.All(lista, x => Assert.Equal(a, x.cod_cfop));
                // Opening any one row of a loads all of a's states into the grid, so both MG and
                // SP appear.
                Abrir(tela, lista[0]);
                Assert.Equal(new[] { "MG|35,5|12", "SP|40|18" }, Linhas(estados, "uf_iva", "perc_iva", "perc_icms"));
                // Saving the reloaded settings again must not duplicate them; the search
                // afterwards still finds exactly two rows.
                Salvar(tela);
                tela.Escolher("cboFkCodTipo", a);
                Assert.Equal(2, Pesquisar<CFOPConfigEntrada>(tela, "").Count);
                // Any row of a can be opened; the delete then removes all of a's settings, as the
                // empty search shows.
                Abrir(tela, Pesquisar<CFOPConfigEntrada>(tela, "")[0]);
                Excluir(tela);
                tela.Escolher("cboFkCodTipo", a);
                Assert.Empty(Pesquisar<CFOPConfigEntrada>(tela, ""));
                // b's single RJ row is unaffected by the delete of a.
                tela.Escolher("cboFkCodTipo", b);
                Assert.Equal("RJ", Assert.Single(Pesquisar<CFOPConfigEntrada>(tela, "")).uf_iva);
            }
        }

        [Fact]
        public void ConfiguracaoFiscalDeEntradaPorFornecedor()
        {
            // Two suppliers are created first, so that the combo can offer them by name.
            Dados.Fornecedor("Usina " + M, "55" + M + "0001");
            Dados.Fornecedor("Serraria " + M, "66" + M + "0001");
            using (var tela = Tela.Abrir<frmCFOPFornecedorConfigEntrada>(1, "admin"))
            {
                // The rows here carry a CFOP code in their first cell, so each supplier has its
                // own CFOP and state pairs.
                var linhas = tela.Campo<DataGridView>("dtgDetalhe");
                tela.Clicar("btnSalvar");
                // The supplier is the first required field.
                Assert.Contains("Informe fornecedor!", tela.Mensagens);
                tela.Escolher("cboFkCodForn", "Usina " + M);
                // Seven values per row, with the CFOP first; the expected lines show perc_icms as
                // the seventh value.
                tela.Executar(() => { linhas.Rows.Add("1102", "SP", "0", "0", "00", "N", "18"); linhas.Rows.Add("2102", "MG", "0", "0", "00", "N", "12"); });
                Salvar(tela);
                tela.Escolher("cboFkCodForn", "Serraria " + M);
                tela.Executar(() => linhas.Rows.Add("1101", "SP", "0", "0", "00", "N", "7"));
                Salvar(tela);
                // The search lists only rows of the selected supplier, so Usina is chosen again
                // before it.
                tela.Escolher("cboFkCodForn", "Usina " + M);
                var lista = Pesquisar<CFOPFornecedorConfigEntrada>(tela, "");
                Assert.Equal(new[] { "1102", "2102" }, lista.Select(x => x.cod_cfop).OrderBy(x => x));
                // Opening one row loads both of Usina's rows into the grid.
                Abrir(tela, lista[0]);
                // The rows are compared as "CFOP|state|icms", sorted.
                Assert.Equal(new[] { "1102|SP|18", "2102|MG|12" }, Linhas(linhas, "cod_cfop", "uf_iva", "perc_icms"));
                // The delete removes all of Usina's rows, and Serraria's single row remains.
                Excluir(tela);
                tela.Escolher("cboFkCodForn", "Usina " + M);
                Assert.Empty(Pesquisar<CFOPFornecedorConfigEntrada>(tela, ""));
                tela.Escolher("cboFkCodForn", "Serraria " + M);
                Assert.Equal("1101", Assert.Single(Pesquisar<CFOPFornecedorConfigEntrada>(tela, "")).cod_cfop);
            }
        }

        // A control of a form the screen opened, by name.
        static T Controle<T>(Form f, string nome) where T : Control => (T)f.Controls.Find(nome, true).Single();

        [Fact]
        public void Empresa()
        {
            // Companies are added and changed in a dialog that opens from this screen, so
            // AoAbrirDialogo is given the actions to run on that form.
            using (var tela = Tela.Abrir<frmConsultaEmpresa>(1, "admin"))
            {
                // Two companies are created, each with the name and CNPJ taken from this tuple.
                foreach (var (nome, cnpj) in new[] { ("Filial Norte " + M, "77" + M + "000101"), ("Filial Sul " + M, "88" + M + "000101") })
                {
                    // The callback is set before the click, because the dialog opens during
                    // btnNovo's click. It fills the fields, picks the state and NF-e version, and
                    // presses the dialog's own Salvar.
                    tela.AoAbrirDialogo = f =>
                    {
                        Controle<TextBox>(f, "txtNome_emp").Text = nome;
                        Controle<Control>(f, "txtCnpj_Emp").Text = cnpj;
                        Controle<TextBox>(f, "txtResponsavel").Text = "Gerente " + cnpj;
                        // The state is set by SelectedValue "SP", while the version is set as the
                        // item "4.00".
                        Controle<ComboBox>(f, "cboUf").SelectedValue = "SP";
                        Controle<ComboBox>(f, "cboVersaoNfe").SelectedItem = "4.00";
                        Controle<Control>(f, "txtPercCreditoIcms").Text = "3,5";
                        Controle<Button>(f, "btnSalvar").PerformClick();
                    };
                    tela.Clicar("btnNovo");
                    // The confirmation text must appear for each of the two companies.
                    Assert.Contains("Empresa salva com sucesso.", tela.Mensagens);
                }
                var grade = tela.Campo<DataGridView>("dgvEmpresa");
                // Searches for "Filial" and keeps only this run's companies. The DataSource is
                // cast directly to List<Empresa>.
                Func<List<Empresa>> listar = () => { tela.Digitar("txtNome", "Filial"); tela.Clicar("btnPesquisar"); return ((List<Empresa>)grade.DataSource).Where(x => x.nome_emp.EndsWith(M)).ToList(); };
                var lista = listar();
                Assert.Equal(new[] { "Filial Norte " + M, "Filial Sul " + M }, lista.Select(x => x.nome_emp).OrderBy(x => x));
                string responsavel = null, credito = null;
                // This time the callback only reads two fields from the dialog and presses
                // nothing, so the dialog's values can be compared with what was saved.
                tela.AoAbrirDialogo = f => (responsavel, credito) = (Controle<TextBox>(f, "txtResponsavel").Text, Controle<Control>(f, "txtPercCreditoIcms").Text);
                // The current cell is put on the row of Filial Norte, found through the DataSource
                // index; btnAlterar opens the dialog for that row.
                tela.Executar(() => grade.CurrentCell = grade.Rows[((IList)grade.DataSource).IndexOf(lista.First(x => x.nome_emp == "Filial Norte " + M))].Cells[1]);
                tela.Clicar("btnAlterar");
                // Both the manager text and the credit percentage come back as saved, with "3,5"
                // shown with a comma.
                Assert.Equal(("Gerente 77" + M + "000101", "3,5"), (responsavel, credito));
                // Only reading the dialog must not produce any message.
                Assert.Empty(tela.Mensagens);
                // The row is located again in the current DataSource rather than in the earlier
                // list, because listar rebinds the grid.
                tela.Executar(() => grade.CurrentCell = grade.Rows[((IList)grade.DataSource).IndexOf(((List<Empresa>)grade.DataSource).First(x => x.nome_emp == "Filial Norte " + M))].Cells[1]);
                tela.Clicar("btnExcluir");
                // Only Filial Sul remains among this run's companies after the delete.
                Assert.Equal(new[] { "Filial Sul " + M }, listar().Select(x => x.nome_emp));
                // The filter is cleared so that company 1, the one the screen was opened with, is
                // listed.
                tela.Digitar("txtNome", "");
                tela.Clicar("btnPesquisar");
                // FindIndex returns -1 if company 1 is not listed, and Rows[-1] would then throw.
                tela.Executar(() => grade.CurrentCell = grade.Rows[((List<Empresa>)grade.DataSource).FindIndex(x => x.cod_emp == 1)].Cells[1]);
                tela.Clicar("btnExcluir");
                // Deleting the company in use is refused with this message.
                Assert.Contains("A empresa em uso não pode ser excluída.", tela.Mensagens);
            }
        }

        // Fills the customer screen's required fields for a company customer in São Paulo.
        static void PreencherCliente(Tela tela, string nome, string cnpj, string telefone)
        {
            // The person type is set directly by SelectedItem with the text "Jurídica", before the
            // document number is typed.
            tela.Executar(() => tela.Campo<ComboBox>("cboTipo").SelectedItem = "Jurídica");
            // The CNPJ is typed on its own because it is a parameter, not a fixed field value.
            tela.Digitar("txtCPF", cnpj);
            // Preencher keeps this order, so country, state and city are chosen in that sequence,
            // each before the one that follows it.
            Preencher(tela, "txtRazaoSocial=" + nome + " Ltda", "txtNomeFantasia=" + nome, "txtRG_IE=ISENTO", "txtEnd=Rua das Flores",
                "txtNumero=100", "txtCEP=01001000", "cboPais=BRASIL", "cboUF=SP", "cboCidade=SAO PAULO", "txtBairro=Centro", "txtDDD=11",
                "txtTelefone=" + telefone, "cboIndIE=2 - Contribuinte isento");
        }

        [Fact]
        public void ClienteSavedReloadedChangedAndDeleted()
        {
            string K = M + "K";
            // Dados.Cnpj builds each client's document number from digits that include M, so the
            // two clients do not share one.
            string a = Dados.Cnpj("31" + M + "00001"), b = Dados.Cnpj("32" + M + "00001");
            using (var tela = Tela.Abrir<frmCliente>(1, "admin", 2))
            {
                tela.Clicar("btnSalvar");
                // An empty save is refused on the address.
                Assert.Contains("Informar o Endereço!", tela.Mensagens);
                PreencherCliente(tela, "Mercado " + K, a, "33334444");
                // a contact added on the freshly opened screen (no Novo pressed), its Ativo box as it starts
                tela.Executar(() => tela.Campo<TabControl>("tabControl1").SelectedTab = tela.Campo<TabPage>("contatosTabPage"));
                // The contact name is typed on the Contatos tab, which is selected on the previous
                // line.
                tela.Digitar("txtNomeContato", "ELISA");
                // The contact is added to the client's grid before the client itself is saved.
                tela.Clicar("btnNovoContato");
                // One save stores the client together with the added contact.
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                // Novo clears the fields, so the second save creates a new client instead of
                // changing the first.
                tela.Clicar("btnNovo");
                PreencherCliente(tela, "Acougue " + K, b, "55556666");
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);

                var grade = tela.Campo<DataGridView>("dtGrdCliente");
                // The search for K returns the clients' column-1 texts, sorted.
                Func<List<string>> pesquisar = () =>
                {
                    tela.Digitar("txtNomeFiltro", K);
                    tela.Clicar("btnPesquisar");
                    return grade.Rows.Cast<DataGridViewRow>().Select(r => System.Convert.ToString(r.Cells[1].Value)).OrderBy(x => x).ToList();
                };
                // The current cell is set and then the CellClick handler is called with the same
                // column. Column 3 opens the client, and column 4 deletes it, as the last lines
                // show.
                Action<string, int> clicar = (nome, coluna) =>
                {
                    var linha = grade.Rows.Cast<DataGridViewRow>().First(r => System.Convert.ToString(r.Cells[1].Value) == nome);
                    tela.Executar(() => grade.CurrentCell = linha.Cells[coluna]);
                    tela.Chamar("dtGrdCliente_CellClick", grade, new DataGridViewCellEventArgs(coluna, linha.Index));
                };
                Assert.Equal(new[] { "Acougue " + K, "Mercado " + K }, pesquisar());

                // Opening Mercado must bring back its company name, state and city.
                clicar("Mercado " + K, 3);
                Assert.Equal("Mercado " + K + " Ltda", Texto(tela, "txtRazaoSocial"));
                Assert.Equal("SP", tela.Campo<ComboBox>("cboUF").SelectedValue);
                // The city was chosen by the text "SAO PAULO", and it reloads as the value
                // "3550308".
                Assert.Equal("3550308", tela.Campo<ComboBox>("cboCidade").SelectedValue);
                // Only the phone is changed before saving again.
                tela.Digitar("txtTelefone", "77778888");
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                // The search is repeated so that the grid's rows are current before clicking; its
                // result is not needed.
                pesquisar();
                clicar("Mercado " + K, 3);
                // Dashes are stripped, so a phone shown as 7777-8888 compares equal to the stored
                // digits.
                Assert.Equal("77778888", Texto(tela, "txtTelefone").Replace("-", ""));
                // the contact is stored active and its Ativo cell drawn ticked: its box has more dark pixels than Sócio's ('N')
                var contatos = tela.Campo<DataGridView>("dtgClienteContatos");
                // The contact added before the first save is still there, with ativo "S".
                Assert.Equal("ELISA S", contatos["nome_contato", 0].Value + " " + contatos["ativo", 0].Value);
                // Draws the grid to a bitmap and counts the pixels with brightness below 0.3
                // inside the given column's cell of row 0. A ticked box has more dark pixels than
                // an empty one.
                Func<string, int> escuros = coluna =>
                {
                    // The cell's rectangle is in grid coordinates, which match the bitmap because
                    // the grid is drawn at 0,0 at its own size.
                    var r = contatos.GetCellDisplayRectangle(contatos.Columns[coluna].Index, 0, false);
                    using (var b = new System.Drawing.Bitmap(contatos.Width, contatos.Height))
                    {
                        tela.Executar(() => contatos.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, b.Width, b.Height)));
                        // Each x of the cell's width is combined with each y of its height, so
                        // every pixel of the cell is tested once.
                        return Enumerable.Range(r.Left, r.Width).Sum(x => Enumerable.Range(r.Top, r.Height).Count(y => b.GetPixel(x, y).GetBrightness() < 0.3));
                    }
                };
                // The ticked ativo box must be darker than the socio box of the same row.
                Assert.True(escuros("ativo") > escuros("socio"));

                // Column 4 of Acougue's row deletes it, leaving only Mercado in the search.
                clicar("Acougue " + K, 4);
                Assert.Equal(new[] { "Mercado " + K }, pesquisar());
            }
        }

        [Fact]
        public void ClientePhonesKeepTheirDigitsWhenEditedAndSaved()
        {
            string K = M + "T";
            // One client keeps the default phone, and the other has the nine-digit "987654321".
            Dados.ClienteCadastro("Fixo " + K, Dados.Cnpj("33" + M + "00001"));
            int celular = Dados.ClienteCadastro("Celular " + K, Dados.Cnpj("34" + M + "00001"), telefone: "987654321");
            using (var tela = Tela.Abrir<frmCliente>(1, "admin", 2))
            {
                var grade = tela.Campo<DataGridView>("dtGrdCliente");
                tela.Digitar("txtNomeFiltro", K);
                tela.Clicar("btnPesquisar");
                // Each client is opened in turn, and its phone, with dashes stripped, must keep
                // all its digits.
                foreach (var (nome, telefone) in new[] { ("Fixo " + K, "33334444"), ("Celular " + K, "987654321") })
                {
                    // Rows are matched by the name in column 1.
                    var linha = grade.Rows.Cast<DataGridViewRow>().First(r => System.Convert.ToString(r.Cells[1].Value) == nome);
                    tela.Executar(() => grade.CurrentCell = linha.Cells[3]);
                    tela.Chamar("dtGrdCliente_CellClick", grade, new DataGridViewCellEventArgs(3, linha.Index));
                    Assert.Equal(telefone, Texto(tela, "txtTelefone").Replace("-", ""));
                }
                // Celular is the client still loaded, so the e-mail change and the save apply to
                // it.
                tela.Digitar("txtEmail", "celular@exemplo.com.br");
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
            // Read through the facade after the screen is closed: saving from the screen must not
            // cut or reformat the nine-digit phone.
            Assert.Equal("987654321", DrasaZa.controller.ClienteFacade.Instance.ListCliente(new Cliente { fk_cod_emp = 1, cod_clie = celular }).Single().telefone_comr);
        }

        [Fact]
        public void ClienteContactsProductCodesAndReferencesComeBackWhenReopened()
        {
            string K = M + "M";
            // One client and two products are created first. The product codes "PAR" and "POR"
            // carry K, so the product grid's rows can be read back by code.
            Dados.ClienteCadastro("Ferragens " + K, Dados.Cnpj("36" + M + "00001"));
            int parafuso = Dados.ProdutoCadastro("PAR" + K, "Parafuso " + K, "00"), porca = Dados.ProdutoCadastro("POR" + K, "Porca " + K, "00");
            using (var tela = Tela.Abrir<frmCliente>(1, "admin", 2))
            {
                var grade = tela.Campo<DataGridView>("dtGrdCliente");
                var contatos = tela.Campo<DataGridView>("dtgClienteContatos");
                var referencias = tela.Campo<DataGridView>("dtgClienteReferenciaComercial");
                // Searches K and opens the first row of the grid, which this test uses to load its
                // single client again after each save.
                Action abrir = () =>
                {
                    tela.Digitar("txtNomeFiltro", K);
                    tela.Clicar("btnPesquisar");
                    tela.Executar(() => grade.CurrentCell = grade.Rows[0].Cells[3]);
                    tela.Chamar("dtGrdCliente_CellClick", grade, new DataGridViewCellEventArgs(3, 0));
                };
                // Selects a tab by its page name; each grid below is used on its own tab.
                Action<string> aba = nome => tela.Executar(() => tela.Campo<TabControl>("tabControl1").SelectedTab = tela.Campo<TabPage>(nome));
                // Each grid row that is not the new row becomes its chosen cells joined by spaces.
                Func<DataGridView, string[], List<string>> linhas = (g, colunas) => g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => string.Join(" ", colunas.Select(c => System.Convert.ToString(r.Cells[c].Value)))).ToList();
                abrir();
                aba("contatosTabPage");
                // Two contacts are added on the Contatos tab.
                foreach (var nome in new[] { "CARLA", "DANIEL" })
                {
                    tela.Digitar("txtNomeContato", nome);
                    tela.Clicar("btnNovoContato");
                }
                aba("clienteProdutosTabPage");
                // For each product, the dialog callback picks it in the search window, then the
                // client's own code is typed and added.
                foreach (var (produto, codigo) in new[] { (parafuso, "CLIPAR01"), (porca, "CLIPOR02") })
                {
                    // The callback is replaced on every pass, so each search dialog picks the
                    // product of that pass.
                    tela.AoAbrirDialogo = f => Dados.EscolherProdutoCompras(f, produto);
                    tela.Clicar("btnPesquisarProduto");
                    tela.Digitar("txtCodProdutoClie", codigo);
                    tela.Clicar("btnAdicionar");
                }
                // two commercial references typed into the new row of their grid (tab Demais informações), as a user types them
                aba("demaisInfTabPage");
                // References are typed cell by cell through the editing control, as a user types
                // them. Row 1 is the new row that the grid offers once row 0 holds values.
                tela.Executar(() =>
                {
                    foreach (var (linha, nome) in new[] { (0, "Aco Forte " + K), (1, "Brasa Ferro " + K) })
                        foreach (var (coluna, texto) in new[] { ("nome_fant_ref_com", nome), ("telefone_ref_com", "1144556677"), ("nome_contato_ref_com", "Joao") })
                        {
                            // The current cell is moved first, because BeginEdit edits the current
                            // cell.
                            referencias.CurrentCell = referencias[coluna, linha];
                            referencias.BeginEdit(true);
                            referencias.EditingControl.Text = texto;
                            // EndEdit commits the typed text into the cell's value.
                            referencias.EndEdit();
                        }
                });
                // One save stores contacts, product codes and references together.
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);

                abrir();
                var produtos = tela.Campo<DataGridView>("dtgClienteProdutos");
                // The products come back as "product code, client's code", in the order they were
                // added.
                Assert.Equal(new[] { "PAR" + K + " CLIPAR01", "POR" + K + " CLIPOR02" }, linhas(produtos, new[] { "cod_produto", "cod_produto_clie" }));
                Assert.Equal(new[] { "Aco Forte " + K + " 1144556677 Joao", "Brasa Ferro " + K + " 1144556677 Joao" }, linhas(referencias, new[] { "nome_fant_ref_com", "telefone_ref_com", "nome_contato_ref_com" }));
                // The contacts' generated codes are captured before editing, to show that the
                // renamed contact keeps its code.
                var antes = linhas(contatos, new[] { "nome_contato", "cod_contato" });
                // The first word of each line is the contact's name.
                Assert.Equal(new[] { "CARLA", "DANIEL" }, antes.Select(x => x.Split(' ')[0]));
                aba("contatosTabPage");
                // the first contact and the first product code edited (edit icons) and added again, then the first row of each
                // (DANIEL, POR) removed (delete icons, confirmed) and saved again: the renamed contact keeps CARLA's code
                tela.Chamar("dtgClienteContatos_CellContentClick", contatos, new DataGridViewCellEventArgs(1, 0));
                // The contact that the edit icon loaded is renamed to CAROLINA and added back
                // through Novo Contato.
                tela.Digitar("txtNomeContato", "CAROLINA");
                tela.Clicar("btnNovoContato");
                // Column 0 of row 0 is the delete icon, which by now is on DANIEL's row.
                tela.Chamar("dtgClienteContatos_CellContentClick", contatos, new DataGridViewCellEventArgs(0, 0));
                aba("clienteProdutosTabPage");
                // The product code is edited through column 1 and replaced by CLIPAR09, then row 0
                // (POR) is deleted through column 0.
                tela.Chamar("dtgClienteProdutos_CellClick", produtos, new DataGridViewCellEventArgs(1, 0));
                tela.Digitar("txtCodProdutoClie", "CLIPAR09");
                tela.Clicar("btnAdicionar");
                tela.Chamar("dtgClienteProdutos_CellClick", produtos, new DataGridViewCellEventArgs(0, 0));
                // the first reference removed (delete icon, confirmed): asked once, no error
                tela.Chamar("dtgClienteReferenciaComercial_CellContentClick", referencias, new DataGridViewCellEventArgs(0, 0));
                // Deleting the reference asks exactly this one question, and no other message is
                // recorded.
                Assert.Equal(new[] { "Deseja realmente excluir a Referência Comercial?" }, tela.Mensagens);
                tela.Clicar("btnSalvar");
                // The edits and deletions are saved together.
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                abrir();
                // antes[0] is CARLA's line with her code, so replacing the name gives the expected
                // line for CAROLINA with the same code.
                Assert.Equal(new[] { antes[0].Replace("CARLA", "CAROLINA") }, linhas(contatos, new[] { "nome_contato", "cod_contato" }));
                // Only PAR remains, now with the new client code.
                Assert.Equal(new[] { "PAR" + K + " CLIPAR09" }, linhas(produtos, new[] { "cod_produto", "cod_produto_clie" }));
                // Only the second reference remains.
                Assert.Equal(new[] { "Brasa Ferro " + K }, linhas(referencias, new[] { "nome_fant_ref_com" }));
            }
        }

        [Fact]
        public void ClienteAntecipacaoReceivableSavedAgainKeepsItsAccountAndInvoice()
        {
            // Both the receivable number and its invoice carry M, so the reloaded values can be
            // matched exactly.
            string numr = "ANT" + M, nf = "NF" + M;
            // Two installments are given as parallel '|' lists: numbers 1 and 2, due dates written
            // as yyyyMMdd, amounts 70.00 and 80.00 with a dot, status 1 and plan 7 for each.
            var titulo = new ContasReceber
            {
                numr_dupl = numr, fk_nf = nf, fk_cod_emp = 1, fk_cod_clie = Dados.Cliente(Dados.Fin("Cliente Antecipa")), data_emissao = new DateTime(2027, 4, 1),
                criado_por = "admin", flag_inclusao = "S", relacao_cod_dupl = "1|2", relacao_data_vencimento = "20270410|20270510",
                relacao_valor_receber = "70.00|80.00", relacao_status = "1|1", relacao_fk_cod_plano = "7|7"
            };
            // The facade returns the new receivable's id as text, which is used to open the screen
            // and to read the installments back.
            int id = int.Parse(DrasaZa.controller.ContasReceberFacade.Instance.SalvarContasReceberFixas(titulo));
            // The form of payment that the second installment's cell will be set to.
            var pix = Dados.NfeFormaPagto(Dados.Fin("Pix"));
            // the receivable of an advance, opened as Antecipações' edit icon opens it, saved with a form of payment picked in its second installment's cell,
            // a discount, an interest and (once a fine typed with its currency sign is refused) a fine amount
            using (var tela = Tela.Abrir<frmContasReceber2>(1, "admin", 2, id, numr))
            {
                // The screen opens with the receivable's invoice number filled in.
                Assert.Equal(nf, Texto(tela, "txtNotaFiscal"));
                // The second installment (row 1) gets the Pix payment, chosen in the cell by its
                // description.
                tela.EditarCelula("dtgParcelas", "fk_id_tipo_pagto", 1, pix.descr);
                tela.Digitar("txtValorDesconto", "5,00");
                tela.Digitar("txtValorJuros", "2,50");
                // A fine typed with its currency sign must be refused.
                tela.Digitar("txtValorMulta", "R$ 3,00");
                tela.Clicar("btnSalvaLancto");
                // The refusal is the only message recorded at this point.
                Assert.Equal(new[] { "Valor de multa inválido" }, tela.Mensagens);
                tela.Digitar("txtValorMulta", "3,00");
                // With "3,00" the save goes through.
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Registro salvo com sucesso", tela.Mensagens);
            }
            var parcelas = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, id_cta_receber = id });
            // Both installments keep plan 7 and the invoice number after the save.
            Assert.Equal(new[] { "1 7 " + nf, "2 7 " + nf }, parcelas.OrderBy(p => p.cod_dupl).Select(p => p.cod_dupl + " " + p.fk_cod_plano + " " + p.fk_nf));
            // Only installment 2 is checked for the chosen payment.
            Assert.Equal(pix.cod_tipo_pagto, parcelas.Single(p => p.cod_dupl == 2).fk_id_tipo_pagto);
            // Every installment stores the discount 5, the interest 2.5 and the fine 3.
            Assert.All(parcelas, p => Assert.Equal(new double?[] { 5, 2.5, 3 }, new[] { p.valor_desconto, p.valor_juros, p.valor_multa }));
        }

        [Fact]
        public void ClienteAntecipacoesAddedListedAndDeleted()
        {
            string K = M + "V";
            // A client is created directly, then found and opened on its Antecipações tab.
            Dados.ClienteCadastro("Antecipa " + K, Dados.Cnpj("35" + M + "00001"));
            using (var tela = Tela.Abrir<frmCliente>(1, "admin", 2))
            {
                var grade = tela.Campo<DataGridView>("dtGrdCliente");
                tela.Digitar("txtNomeFiltro", K);
                tela.Clicar("btnPesquisar");
                tela.Executar(() => grade.CurrentCell = grade.Rows[0].Cells[3]);
                tela.Chamar("dtGrdCliente_CellClick", grade, new DataGridViewCellEventArgs(3, 0));
                tela.Executar(() => tela.Campo<TabControl>("tabControl1").SelectedTab = tela.Campo<TabPage>("antecipacaoTabPage"));
                // The two dates are typed in different formats, digits only and with slashes, and
                // both must be accepted.
                foreach (var (valor, data) in new[] { ("140,00", "15122026"), ("60,00", "20/12/2026") })
                {
                    tela.Digitar("txtValorAntecipacao", valor);
                    tela.Digitar("txtDataAntecipacao", data);
                    tela.Clicar("btnAdicionarAntecipacao");
                    // Each addition reports only this message.
                    Assert.Equal(new[] { "Registro salvo com sucesso!" }, tela.Mensagens);
                }
                var lista = tela.Campo<DataGridView>("dtgItensAntecipacao");
                // Each advance becomes "value date id>0 launched-today". For 140,00 on 15122026
                // this gives "140 15/12/2026 True True", since the double 140 prints without
                // decimals.
                Func<IEnumerable<string>> linhas = () => ((List<ClienteAntecipacao>)lista.DataSource)
                    .Select(a => a.valor_antecipacao + " " + a.data_antecipacao.ToString("dd/MM/yyyy") + " " + (a.id_antecipacao > 0) + " " + (a.data_lancamento.Date == DateTime.Today));
                // Both advances are stored with an id and today's launch date, and the digits-only
                // date reads as 15/12/2026.
                Assert.Equal(new[] { "140 15/12/2026 True True", "60 20/12/2026 True True" }, linhas());
                // A click on column 0 of row 0 removes the first advance.
                tela.Chamar("dtgItensAntecipacao_CellClick", lista, new DataGridViewCellEventArgs(0, 0));
                Assert.Contains("Removido com sucesso!", tela.Mensagens);
                // Only the second advance is left.
                Assert.Equal(new[] { "60 20/12/2026 True True" }, linhas());
            }
        }

        // Cadastros > Cliente with the client of the name found and opened on its Antecipações tab.
        static Tela AbrirAntecipacoes(string K)
        {
            // The caller owns the returned screen and disposes it; the tests do this with using.
            var tela = Tela.Abrir<frmCliente>(1, "admin", 2);
            var grade = tela.Campo<DataGridView>("dtGrdCliente");
            tela.Digitar("txtNomeFiltro", K);
            tela.Clicar("btnPesquisar");
            tela.Executar(() => grade.CurrentCell = grade.Rows[0].Cells[3]);
            // Column 3 of the first row opens the client found by K.
            tela.Chamar("dtGrdCliente_CellClick", grade, new DataGridViewCellEventArgs(3, 0));
            // The Antecipações tab is selected last, so its fields are ready for typing.
            tela.Executar(() => tela.Campo<TabControl>("tabControl1").SelectedTab = tela.Campo<TabPage>("antecipacaoTabPage"));
            return tela;
        }

        [Fact]
        public void ClienteAntecipacaoOfPartDateOrLoneCommaIsRefusedWithAMessage()
        {
            // The suffix "9V" keeps this client apart from the one added with V.
            string K = M + "9V";
            Dados.ClienteCadastro("Antecipa " + K, Dados.Cnpj("37" + M + "00001"));
            using (var tela = AbrirAntecipacoes(K))
            {
                // "121" is part of a date, and "," is a lone comma with no digits; each must be
                // refused with the same message.
                foreach (var (valor, data) in new[] { ("75,00", "121"), (",", "20122026") })
                {
                    tela.Digitar("txtValorAntecipacao", valor);
                    tela.Digitar("txtDataAntecipacao", data);
                    tela.Clicar("btnAdicionarAntecipacao");
                    Assert.Equal(new[] { "Valor ou data da antecipação inválido!" }, tela.Mensagens);
                }
                // Neither refused entry was added to the grid's list.
                Assert.Empty((List<ClienteAntecipacao>)tela.Campo<DataGridView>("dtgItensAntecipacao").DataSource);
            }
        }

        [Fact]
        public void ClienteAntecipacoesBalanceIsTheNetOfAdvancesAndCredits()
        {
            // The client's code is kept to attach the seeded credit to it.
            string K = M + "9W";
            int cliente = Dados.ClienteCadastro("Antecipa " + K, Dados.Cnpj("38" + M + "00001"));
            // a credit of 50,00, stored negative
            DrasaZa.controller.ClienteAntecipacaoFacade.Instance.Salvar(new ClienteAntecipacao { fk_cod_clie = cliente, valor_antecipacao = -50,
                data_antecipacao = new DateTime(2026, 12, 22), usuario_lancamento = "admin" });
            // A credit of -50 exists before the screen opens.
            using (var tela = AbrirAntecipacoes(K))
            {
                tela.Digitar("txtValorAntecipacao", "140,00");
                tela.Digitar("txtDataAntecipacao", "15122026");
                // An advance of 140,00 is added on top of the credit.
                tela.Clicar("btnAdicionarAntecipacao");
                var lista = (List<ClienteAntecipacao>)tela.Campo<DataGridView>("dtgItensAntecipacao").DataSource;
                // Both rows show a saldo of 90 = 140 + (-50). Each row carries the client's net
                // balance, not a running total up to that row.
                Assert.Equal(new[] { 90.0, 90.0 }, lista.Select(a => a.saldo));
            }
        }

        // Types a text's first letter into a list as the keyboard does (a drop-down list picks the first entry it starts).
        static void Teclar(Tela tela, string lista, char letra)
        {
            // The combo is focused before the key is sent, as it would be when the user types into
            // it.
            var c = tela.Campo<ComboBox>(lista);
            // ComboBox.OnKeyPress is protected, so it is found by reflection with NonPublic |
            // Instance and invoked with the letter, letting the combo handle the key as it does a
            // typed one.
            tela.Executar(() => { c.Focus(); c.GetType().GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { new KeyPressEventArgs(letra) }); });
        }

        [Fact]
        public void ProdutoSavedWithFamilyAndUnitChosenByKeyboard()
        {
            // The suffix letter J marks this test's product data.
            string K = M + "J";
            string ncm = "3208" + M;
            // The NCM exists before the product screen opens, so it can be typed into the product.
            Dados.Ncm(ncm, "Tintas " + K);
            // The family's name starts with W and the unit's name starts with L, the letters typed
            // by Teclar below.
            Dados.GrupoEUnidade("W" + K, "Wtintas " + K, "L" + K, "Litro " + K);
            using (var tela = Tela.Abrir<FrmProduto>(1, "N", "admin", 2))
            {
                // The window bears its menu entry's name; on every tab each box has its caption right above it and no
                // two controls overlap (the designer part left some thirty boxes uncaptioned, piled across subjects); the
                // lists' headers are captions, not the fields' names.
                Assert.Equal("Produto", tela.Form.Text);
                // Legendas is run on the form and on every tab page of tbcProduto, through
                // Executar.
                tela.Executar(() => { Legendas(tela.Form); foreach (TabPage aba in tela.Campo<TabControl>("tbcProduto").TabPages) Legendas(aba); });
                // Each column's header text must differ from its DataPropertyName.
                foreach (var lista in new[] { "dtGrdProduto", "dtgListaPreco", "dtgProdutoComposicao" })
                    Assert.All(tela.Campo<DataGridView>(lista).Columns.Cast<DataGridViewColumn>(), c => Assert.NotEqual(c.DataPropertyName, c.HeaderText));
                var familia = tela.Campo<ComboBox>("cboFamiliaProd");
                var unidade = tela.Campo<ComboBox>("cboUddMedida");
                // the unit lists' blank first entry reads empty, as on Windows, not the unit entity's type name
                Assert.All(new[] { unidade, tela.Campo<ComboBox>("cboUddMedidaTributaria") }, c => Assert.Equal("", c.GetItemText(c.Items[0])));
                Preencher(tela, "txtCodProd=PA" + K, "txtNomeProd=Tinta branca " + K, "txtNCM=" + ncm);
                tela.Clicar("btnSalvar");
                // A product with no family is refused.
                Assert.Contains("Seleciona a Família do produto!", tela.Mensagens);
                // The family and the unit are chosen by a keystroke, not by Escolher.
                Teclar(tela, "cboFamiliaProd", 'W');
                Teclar(tela, "cboUddMedida", 'L');
                Assert.NotNull(familia.SelectedValue);
                Assert.NotNull(unidade.SelectedValue);
                // The codes chosen by key are captured, to compare them after the product is
                // reopened.
                string codFamilia = (string)familia.SelectedValue, codUnidade = (string)unidade.SelectedValue;
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                tela.Clicar("btnNovo");
                // The second product's family and unit are chosen by entry text.
                Preencher(tela, "txtCodProd=PB" + K, "txtNomeProd=Tinta azul " + K, "txtNCM=" + ncm, "cboFamiliaProd=Wtintas " + K, "cboUddMedida=Litro " + K);
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);

                // The search for K lists both products.
                tela.Digitar("txtNomeProdFiltro", K);
                tela.Clicar("btnPesquisar");
                var grade = tela.Campo<DataGridView>("dtGrdProduto");
                var linhas = grade.Rows.Cast<DataGridViewRow>().ToList();
                Assert.Equal(new[] { "PA" + K, "PB" + K }, linhas.Select(r => System.Convert.ToString(r.Cells[0].Value)).OrderBy(x => x));
                // PA's row is opened by double-clicking column 0 of its row.
                tela.Chamar("dtGrdProduto_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, linhas.First(r => System.Convert.ToString(r.Cells[0].Value) == "PA" + K).Index));
                Assert.Equal("Tinta branca " + K, Texto(tela, "txtNomeProd"));
                // The family and unit chosen by key must be reselected by the same codes.
                Assert.Equal(codFamilia, familia.SelectedValue);
                Assert.Equal(codUnidade, unidade.SelectedValue);
            }
        }

        // Each text box and list of a container (and of its groups) has a caption ending in ':' at its left edge just above
        // it, and no two of its controls overlap (an empty label, which the code fills with a value, aside).
        static void Legendas(Control pai)
        {
            // Only the container's direct children are checked here; group boxes are checked by
            // the recursive call at the end.
            var filhos = pai.Controls.Cast<Control>().ToList();
            // A caption must have the same Left, text ending in ':', its bottom at or above the
            // box's top, and a gap of at most 4 pixels. A label ending at 40 passes for a box at
            // 43 and fails for one at 45.
            foreach (var c in filhos.Where(c => c is TextBox || c is ComboBox))
                Assert.True(filhos.OfType<Label>().Any(l => l.Left == c.Left && l.Text.EndsWith(":") && l.Bottom <= c.Top && c.Top - l.Bottom <= 4),
                    pai.Name + ": " + c.Name + " has no caption above it");
            // Labels with empty text are left out of the overlap check; all other controls are
            // kept.
            var vistos = filhos.Where(c => !(c is Label) || c.Text != "").ToList();
            // Each ordered pair is tested, so each overlap is checked twice; the first overlap
            // found fails the test with both names and bounds.
            foreach (var a in vistos)
                foreach (var b in vistos.Where(b => b != a))
                    Assert.False(a.Bounds.IntersectsWith(b.Bounds), pai.Name + ": " + a.Name + " " + a.Bounds + " overlaps " + b.Name + " " + b.Bounds);
            // Group boxes are checked with the same rules, using their own children's bounds.
            foreach (var g in filhos.OfType<GroupBox>()) Legendas(g);
        }

        // Picks a file in the open/save dialog the action opens: its file name typed, then Save/Open pressed.
        static Action<Form> Arquivo(string caminho) => f =>
        {
            // The whole control tree of the dialog form is flattened, so nested boxes and buttons
            // are found.
            var todos = Todas(f).ToList();
            // The first combo whose text has no "(*." is taken as the file name box, which skips
            // the file type filter. The path is written into it.
            todos.OfType<ComboBox>().First(c => !c.Text.Contains("(*.")).Text = caminho;
            // The button is found by its text "Save" or "Open", the one the dialog shows.
            todos.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        };

        /// <summary>
        /// Depth first: each control comes before its own children.
        /// </summary>
        static IEnumerable<Control> Todas(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todas(x)));

        /// <summary>
        /// Lists the items of one price list for company 1.
        /// </summary>
        static List<ListaPrecoItens> Itens(int lista) =>
            DrasaZa.controller.ListaPrecoItensFacade.Instance.ListListaPrecoItens(new ListaPrecoItens { fk_id_lista_preco = lista, fk_cod_emp = 1 });

        [Fact]
        public void ExportarImportarPreco()
        {
            // Two products are created with codes EXA and EXB plus M, for export and import.
            int a = Dados.ProdutoCadastro("EXA" + M, "Preco A " + M, "00"), b = Dados.ProdutoCadastro("EXB" + M, "Preco B " + M, "00");
            var listas = DrasaZa.controller.ListaPrecoFacade.Instance;
            // The source list gives each product minimum, middle and maximum prices, commissions
            // and profits as '|' lists in product order; the second maximum is 25.5, written with
            // a dot.
            int origem = int.Parse(listas.SalvarListaPreco(new ListaPreco { dsc_lista = "Varejo " + M, relacao_produto = a + "|" + b,
                relacao_vlr_min = "10|20", relacao_vlr_med = "12|22", relacao_vlr_max = "15|25.5", relacao_perc_comissao_min = "1|1",
                relacao_perc_comissao_med = "2|2", relacao_perc_comissao_max = "3|3", relacao_perc_lucro_min = "5|5", relacao_perc_lucro_med = "6|6", relacao_perc_lucro_max = "7|7" }));
            // The target list already holds product a with a quantity of 3, which the import must
            // keep.
            int destino = int.Parse(listas.SalvarListaPreco(new ListaPreco { dsc_lista = "Atacado " + M, relacao_produto = a.ToString(), relacao_qtde_produto = "3", relacao_vlr_min = "1" }));
            // Both files are temporary paths that carry M; the finally block deletes them.
            string csv = Path.Combine(Path.GetTempPath(), "precos" + M + ".csv"), ruim = Path.Combine(Path.GetTempPath(), "ruim" + M + ".csv");
            try
            {
                using (var tela = Tela.Abrir<frmImpExpPreco>(1))
                {
                    tela.Escolher("cboListaPreco", "Varejo " + M);
                    // The dialog callback types the path and presses Save for the export.
                    tela.AoAbrirDialogo = Arquivo(csv);
                    tela.Clicar("btnExportar");
                    // The export reports the two items written.
                    Assert.Contains("2 item(ns) exportado(s).", tela.Mensagens);
                    var linhas = File.ReadAllLines(csv);
                    Assert.Equal(a + ";EXA" + M + ";Preco A " + M, string.Join(";", linhas[1].Split(';').Take(3)));
                    Assert.Equal("20;22;25.5", string.Join(";", linhas[2].Split(';').Skip(3).Take(3)));

                    // A file with the header and one short line, whose third field is "x", is used
                    // to test the refusal.
                    File.WriteAllLines(ruim, new[] { linhas[0], a + ";EXA;x;1" });
                    tela.Escolher("cboListaPreco", "Atacado " + M);
                    tela.AoAbrirDialogo = Arquivo(ruim);
                    tela.Clicar("btnImportar");
                    Assert.Contains(tela.Mensagens, m => m.StartsWith("Arquivo inválido na linha 2"));
                    tela.AoAbrirDialogo = Arquivo(csv);
                    tela.Clicar("btnImportar");
                    // The good file imports both items into Atacado.
                    Assert.Contains("2 item(ns) importado(s).", tela.Mensagens);
                }
                var importados = Itens(destino);
                // The target list now holds both products.
                Assert.Equal(new[] { a, b }, importados.Select(i => i.fk_seq_cod_produto.Value).OrderBy(x => x));
                // The maximum 25.5 arrives as a number.
                Assert.Equal(25.5, importados.Single(i => i.fk_seq_cod_produto == b).vlr_max);
                // an imported price keeps its item's quantity (a new item has none)
                var qtdes = DrasaZa.controller.ListaPrecoItensFacade.Instance.ListaListaPrecoItens(new ListaPrecoItens { fk_id_lista_preco = destino, fk_cod_emp = 1 })
                    .Tables[0].Rows.Cast<System.Data.DataRow>().ToDictionary(r => System.Convert.ToInt32(r["fk_seq_cod_produto"]), r => r["qtde_produto"]);
                // Product a keeps the quantity 3 it had before the import.
                Assert.Equal(3, System.Convert.ToDouble(qtdes[a]));
                // Product b is new, so its quantity is DBNull.
                Assert.Equal(DBNull.Value, qtdes[b]);
                // The source list still has its two items.
                Assert.Equal(2, Itens(origem).Count);
            }
            finally
            {
                // File.Delete does not throw for a path that does not exist, so cleanup also runs
                // after an early failure.
                File.Delete(csv);
                File.Delete(ruim);
            }
        }

        [Fact]
        public void SubArea()
        {
            // The suffix letter W marks this test's sub-areas.
            string K = M + "W";
            // The parent area is created through the facade, so the screen's combo can offer it.
            DrasaZa.controller.AreaFacade.Instance.SalvarArea(new Area { nome_area = "Regiao " + K });
            using (var tela = Tela.Abrir<frmSubArea>(1, "admin"))
            {
                var grade = tela.Campo<DataGridView>("dtgSubArea");
                tela.Digitar("txtNomeSubArea", "Centro " + K);
                tela.Clicar("btnSalvar");
                // A sub-area without an area is refused with this message.
                Assert.Contains("Erro ao salvar...Área não informado", tela.Mensagens);
                foreach (var nome in new[] { "Centro " + K, "Periferia " + K })
                {
                    // The area is chosen again before each save.
                    tela.Escolher("cboSeqArea", "Regiao " + K);
                    tela.Digitar("txtNomeSubArea", nome);
                    tela.Clicar("btnSalvar");
                    Assert.Contains("Registro salvo com sucesso", tela.Mensagens);
                }
                // This screen has its own filter box and grid, so their names are passed to
                // Pesquisar.
                var lista = Pesquisar<SubArea>(tela, K, "txtNomeSubAreaFiltro", "dtgSubArea");
                Assert.Equal(new[] { "Centro " + K, "Periferia " + K }, lista.Select(x => x.nome_sub_area).OrderBy(x => x));
                // Each listed sub-area shows its area's name.
                Assert.All(lista, x => Assert.Equal("Regiao " + K, x.nome_area));
                // The index in the list is the grid row, because the list was built from the
                // DataSource in order.
                int linha = lista.FindIndex(x => x.nome_sub_area == "Centro " + K);
                // CellContentClick on the "edita" column loads the row into the fields.
                tela.Chamar("dtgSubArea_CellContentClick", grade, new DataGridViewCellEventArgs(grade.Columns["edita"].Index, linha));
                Assert.Equal("Centro " + K, Texto(tela, "txtNomeSubArea"));
                // The area combo shows the parent's name.
                Assert.Equal("Regiao " + K, tela.Campo<ComboBox>("cboSeqArea").Text);
                // The same row index is still valid, because the grid has not been searched again
                // since.
                tela.Chamar("dtgSubArea_CellContentClick", grade, new DataGridViewCellEventArgs(grade.Columns["exclui"].Index, linha));
                Assert.Contains("Registro excluído com sucesso", tela.Mensagens);
                // Only Periferia remains for K.
                Assert.Equal("Periferia " + K, Assert.Single(Pesquisar<SubArea>(tela, K, "txtNomeSubAreaFiltro", "dtgSubArea")).nome_sub_area);
            }
        }
    }
}
