/*
 * Checks the report screens for registration data: customers, suppliers, prospects, employees,
 * products, carriers, and the waste transport slip. Each test first saves rows tagged with C plus
 * a letter of its own, then sets filters on the screen and generates the report. Linhas and Coluna
 * read back only the tagged values, sorted, because the shared database also holds rows from other
 * tests and runs. Filters are added one after another on the same screen, so each assertion sees
 * every filter set before it as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VendaBalcao;
using Xunit;
using D = DrasaZa.Tests.Dados;

namespace DrasaZa.Tests
{
    // Relatórios > Cadastros and Relatórios > Customizados: each report screen made as FrmPrincipal's handler makes it,
    // its report built from data made for it; the report window's data sources (or parameters) hold that data's rows and
    // a filter that must exclude rows excludes them.
    public partial class RelatoriosTests
    {
        // the run's mark with each digit shifted by 5: these reports' data never hold Dados.Marca, which the Cadastros tests
        // search by
        static readonly string C = new string(D.Marca.Select(d => (char)('0' + (d - '0' + 5) % 10)).ToArray());

        // Picks a supplier in the supplier lookup dialog (frmBuscaFornecedor) the action opens.
        static Action<Form> EscolherFornecedor(string nome) => f =>
        {
            ((TextBox)f.Controls.Find("txtNomeFantasia", true).Single()).Text = nome;
            ((Button)f.Controls.Find("btnPesquisar", true).Single()).PerformClick();
            // Takes the first row of the search result as the pick, so the search must return at
            // least one row or Rows[0] throws.
            var grade = (DataGridView)f.Controls.Find("dtgLista", true).Single();
            grade.CurrentCell = grade.Rows[0].Cells[1];
            ((Button)f.Controls.Find("btnSelecionar", true).Single()).PerformClick();
        };

        [Fact]
        public void ControleDeTransporteDeResiduos()
        {
            // The two-digit prefix plus C makes each CNPJ unique for this run and for this role.
            // The carrier's vehicles are passed as one '|'-separated list.
            D.FornecedorComEndereco("Reciclagem " + C, D.Cnpj("41" + C + "00001"), "Rua do Lixo", "10", "Mooca");
            D.FornecedorComEndereco("Sucata " + C, D.Cnpj("42" + C + "00001"), "Av. do Ferro", "99", "Lapa");
            D.TransportadoraComVeiculos("Coleta " + C, D.Cnpj("43" + C + "00001"), "Rua da Coleta", "ABC1D" + C.Substring(3) + "|XYZ9K" + C.Substring(3));
            // C must be all digits for int.Parse. For example, C "6789" gives slip numbers 67891
            // and 67892.
            int numero1 = int.Parse(C) * 10 + 1, numero2 = numero1 + 1;
            using (var tela = Tela.Abrir<frmConsultaRelResiduos>(1, "admin"))
            {
                // Generating with nothing chosen yet must only show the message asking for the
                // carrier and the supplier.
                tela.Clicar("btnGerarRelatorio");
                Assert.Contains("Informe a transportadora e o fornecedor.", tela.Mensagens);
                var slips = new List<Dictionary<string, string>>();
                // Every field is set again on each pass, so the second slip does not depend on
                // what the first one left on the screen.
                foreach (var (fornecedor, numero) in new[] { ("Reciclagem " + C, numero1), ("Sucata " + C, numero2) })
                {
                    tela.Escolher("cboTransportadora", "Coleta " + C);
                    tela.Escolher("cboVeiculo", "XYZ9K" + C.Substring(3));
                    // The handler is set before the click, so it drives the lookup dialog that
                    // btnPesqForn opens.
                    tela.AoAbrirDialogo = EscolherFornecedor(fornecedor);
                    tela.Clicar("btnPesqForn");
                    tela.Digitar("txtMotorista", "Jose " + C);
                    tela.Digitar("txtNumrControle", numero.ToString());
                    tela.Executar(() => tela.Campo<DateTimePicker>("dtpDestinacao").Value = new DateTime(2024, 5, 20));
                    tela.Clicar("btnGerarRelatorio");
                    Assert.Empty(tela.Mensagens);
                    slips.Add(Tela.Parametros(tela.JanelaDeRelatorio()));
                }
                var p = slips[0];
                // The control number is printed padded to six digits, for example 67891 becomes
                // "067891".
                Assert.Equal(numero1.ToString().PadLeft(6, '0'), p["numr_controle"]);
                Assert.Equal("Reciclagem " + C, p["nome_fant_forn"]);
                Assert.Equal("Rua do Lixo, 10", p["endereco_forn"]);
                Assert.Equal("Mooca", p["bairro_forn"]);
                Assert.Equal("SAO PAULO - SP", p["nome_uf_cida_forn"]);
                Assert.Equal("Coleta " + C, p["nome_transp"]);
                Assert.Equal("Rua da Coleta, 50", p["endereco_transp"]);
                Assert.Equal("SAO PAULO", p["nome_cida_transp"]);
                Assert.Equal("XYZ9K" + C.Substring(3), p["placa"]);
                Assert.Equal("Jose " + C, p["motorista_transp"]);
                // The destination date is printed as day/month/year.
                Assert.Equal("20/05/2024", p["dt_destinacao"]);
                Assert.Equal("Sucata " + C, slips[1]["nome_fant_forn"]);
                Assert.Equal("Av. do Ferro, 99", slips[1]["endereco_forn"]);

                // the stored slips are listed to print again; the first number prints its own supplier
                var numeros = new List<int>();
                // This handler only reads the numbers listed in the stored-slips dialog and picks
                // nothing from it.
                tela.AoAbrirDialogo = f => numeros.AddRange(((DataGridView)f.Controls.Find("dtgControleTransporteResiduos", true).Single())
                    .Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["numr_controle"].Value)));
                tela.Clicar("btnPesqControle");
                Assert.Contains(numero1, numeros);
                Assert.Contains(numero2, numeros);
                tela.AoAbrirDialogo = EscolherFornecedor("Sucata " + C);
                tela.Clicar("btnPesqForn");
                // A different supplier is picked, but typing an existing number still prints that
                // slip as it was stored, with its own supplier.
                tela.Digitar("txtNumrControle", numero1.ToString());
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal("Reciclagem " + C, Tela.Parametros(tela.JanelaDeRelatorio())["nome_fant_forn"]);
            }
            // on a new screen a new number still needs the carrier and the supplier; the second slip picked with "..."
            // prints as it was stored without them
            using (var tela = Tela.Abrir<frmConsultaRelResiduos>(1, "admin"))
            {
                // numero2 + 1 was never stored, so it counts as a new slip. Assert.Equal checks
                // that the warning is the only message shown.
                tela.Digitar("txtNumrControle", (numero2 + 1).ToString());
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Informe a transportadora e o fornecedor." }, tela.Mensagens);
                tela.AoAbrirDialogo = f =>
                {
                    var grade = (DataGridView)f.Controls.Find("dtgControleTransporteResiduos", true).Single();
                    int linha = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["numr_controle"].Value) == numero2).Index;
                    // Calls the dialog's cell-click handler directly on the "selecionar" column of
                    // the numero2 row, which has the same effect as clicking that row's select
                    // cell.
                    Tela.De(f).Chamar("dtgFuncionario_CellContentClick", grade, new DataGridViewCellEventArgs(grade.Columns["selecionar"].Index, linha));
                };
                tela.Clicar("btnPesqControle");
                // Nothing else is chosen on this screen, so the slip can only come from the stored
                // record.
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(tela.Mensagens);
                var p2 = Tela.Parametros(tela.JanelaDeRelatorio());
                Assert.Equal(("Sucata " + C, "Jose " + C), (p2["nome_fant_forn"], p2["motorista_transp"]));
            }
        }

        // The rows of the report window the last action opened (its one data source).
        static DataTable Linhas(Tela tela) => Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single();

        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, which never contains the mark, so
        /// rows with no value drop out. Sorting makes the assertions independent of the report's
        /// row order.
        /// </summary>
        static List<string> Coluna(DataTable t, string coluna, string marca) =>
            t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[coluna])).Where(x => x.Contains(marca)).OrderBy(x => x).ToList();

        // Ticks a report screen's period boxes (dtpPeriodoIni / dtpPeriodoFim) and sets their days.
        static void Periodo(Tela tela, DateTime ini, DateTime fim) => tela.Executar(() =>
        {
            // Each box is ticked before its day is set; in these tests a period box takes part in
            // the filter only when it is ticked.
            foreach (var (nome, dia) in new[] { ("dtpPeriodoIni", ini), ("dtpPeriodoFim", fim) })
            {
                tela.Campo<DateTimePicker>(nome).Checked = true;
                tela.Campo<DateTimePicker>(nome).Value = dia;
            }
        });

        [Fact]
        public void CadastroDeClientes()
        {
            string k = C + "c";
            D.ClienteCadastro("Bazar " + k, D.Cnpj("51" + C + "00001"));
            // The inactive customer ("S" for desativado) is still listed as long as chkAtivo is
            // unticked.
            D.ClienteCadastro("Emporio " + k, D.Cnpj("52" + C + "00001"), desativado: "S");
            using (var tela = Tela.Abrir<frmConsultaRelCliente>(1))
            {
                tela.Digitar("txtNomeFiltro", k);
                tela.Clicar("gerarRelatorioButton");
                var t = Linhas(tela);
                Assert.Equal(new[] { "Bazar " + k, "Emporio " + k }, Coluna(t, "nome_fant_clie", k));
                Assert.Equal("SP", t.Rows.Cast<DataRow>().First(r => (string)r["nome_fant_clie"] == "Bazar " + k)["uf_com"]);
                // qtde_clientes counts every row in the report, so the name filter k must leave
                // exactly these two customers.
                Assert.Equal("2", Tela.Parametros(tela.JanelaDeRelatorio())["qtde_clientes"]);
                tela.Executar(() => tela.Campo<CheckBox>("chkAtivo").Checked = true);
                tela.Clicar("gerarRelatorioButton");
                Assert.Equal(new[] { "Bazar " + k }, Coluna(Linhas(tela), "nome_fant_clie", k));

                // created since yesterday, with no end date ticked
                tela.Executar(() =>
                {
                    // chkAtivo stays ticked from the step before, so Emporio stays out even though
                    // both customers were created today.
                    tela.Campo<DateTimePicker>("dtpInclusaoIni").Checked = true;
                    tela.Campo<DateTimePicker>("dtpInclusaoIni").Value = DateTime.Today.AddDays(-1);
                });
                tela.Clicar("gerarRelatorioButton");
                Assert.Equal(new[] { "Bazar " + k }, Coluna(Linhas(tela), "nome_fant_clie", k));
            }
        }

        [Fact]
        public void CadastroDeFornecedores()
        {
            string k = C + "f";
            string cnpj = D.Cnpj("53" + C + "00001");
            D.FornecedorComEndereco("Forja " + k, cnpj, "Rua do Aco", "5", "Ipiranga");
            D.FornecedorComEndereco("Olaria " + k, D.Cnpj("54" + C + "00001"), "Rua do Barro", "6", "Se");
            using (var tela = Tela.Abrir<frmConsultaRelFornecedor>(1))
            {
                tela.Digitar("txtNomeFiltro", k);
                tela.Clicar("gerarRelatorioButton");
                var t = Linhas(tela);
                Assert.Equal(new[] { "Forja " + k, "Olaria " + k }, Coluna(t, "nome_fant_forn", k));
                // The name filter is still set, so the CNPJ narrows these two suppliers down to
                // Forja.
                tela.Digitar("txtCNPJFiltro", cnpj);
                tela.Clicar("gerarRelatorioButton");
                Assert.Equal(new[] { "Forja " + k }, Coluna(Linhas(tela), "nome_fant_forn", k));
            }
        }

        [Fact]
        public void CadastroDeProspeccao()
        {
            string k = C + "p";
            foreach (var (nome, uf) in new[] { ("Grafica " + k, "SP"), ("Livraria " + k, "RJ") })
                DrasaZa.controller.ProspeccaoFacade.Instance.SalvarProspeccao(new DrasaZa.business.Prospeccao { NomeProspeccao = nome, RazaoSocialProspeccao = nome + " Ltda",
                    TipoProspeccao = "J", Uf = uf, ativo = "S", FkCodEmp = 1, CriadoPor = "admin", AlteradoPor = "admin", FlagInclusao = "S" });
            using (var tela = Tela.Abrir<frmConsultaRelProspeccao>(1, "admin"))
            {
                tela.Digitar("txtNome", k);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Grafica " + k, "Livraria " + k }, Coluna(Linhas(tela), "nome_prospeccao", k));
                // Lower-case "rj" still matches the RJ prospect, so the UF filter ignores case.
                tela.Digitar("txtUf", "rj");
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Livraria " + k }, Coluna(Linhas(tela), "nome_prospeccao", k));
                // the period keeps the prospects registered in it: none tomorrow, today's today
                Periodo(tela, DateTime.Today.AddDays(1), DateTime.Today.AddDays(1));
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(Coluna(Linhas(tela), "nome_prospeccao", k));
                // The UF filter from above is still RJ, which is why only Livraria is listed for
                // today.
                Periodo(tela, DateTime.Today, DateTime.Today);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Livraria " + k }, Coluna(Linhas(tela), "nome_prospeccao", k));
            }
        }

        [Fact]
        public void CadastroDeFuncionarios()
        {
            string k = C + "u";
            foreach (var (nome, cpf, ativo) in new[] { ("Carla " + k, "701" + C, "S"), ("Davi " + k, "702" + C, "N") })
                DrasaZa.controller.FuncionarioFacade.Instance.SalvarFuncionario(new DrasaZa.business.Funcionario { nome_func = nome, cpf_cnpj_func = cpf,
                    profissao = "Vendedor", ativo = ativo, fk_cod_emp = 1, criado_por = "admin", alterado_por = "admin" });
            using (var tela = Tela.Abrir<frmConsultaRelFuncionario>(1, "admin"))
            {
                tela.Digitar("txtNome", k);
                tela.Clicar("btnGerarRelatorio");
                // This screen shows its report on its own form rather than in a separate report
                // window.
                var t = Tela.Relatorio(tela.Form).Values.Single();
                Assert.Equal(new[] { "Carla " + k, "Davi " + k }, Coluna(t, "nome_func", k));
                tela.Executar(() => tela.Campo<CheckBox>("chkAtivos").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Carla " + k }, Coluna(Tela.Relatorio(tela.Form).Values.Single(), "nome_func", k));
            }
        }

        [Fact]
        public void CadastroDeProdutos()
        {
            string k = C + "r";
            D.GrupoEUnidade("RG" + C, "Relgrupo " + k, "UN", "Unidade");
            D.GrupoEUnidade("RH" + C, "Outro grupo " + k, "UN", "Unidade");
            foreach (var (cod, nome, grupo) in new[] { ("RA" + C, "Parafuso " + k, "RG" + C), ("RB" + C, "Porca " + k, "RG" + C), ("RC" + C, "Arruela " + k, "RH" + C) })
                DrasaZa.controller.ProdutoFacade.Instance.SalvarProduto(new DrasaZa.business.Produto { cod_produto = cod, nome_grupo = nome, nome_tecnico = nome,
                    fk_cod_grupo = grupo, fk_cod_emp = 1, fk_cod_unidade = "UN", preco_venda = 2.5, desativado = "N", flag_inclusao = "S", criado_por = "admin" });
            // Porca enters stock in a cost centre's sub centre, Arruela in the centre, as Estoque > Acerto de Saldos saves them
            D.CentroDeCusto("RCC" + C, "Almox " + k);
            DrasaZa.controller.SubCentroCustoFacade.Instance.SalvarSubCentroCusto(new DrasaZa.business.SubCentroCusto { fk_cod_cc = "RCC" + C, sub_cod_cc = "01", nome_cc = "Prateleira " + k, flag_inclusao = "S" });
            // Porca moves into sub centre "01" and Arruela into the centre itself with no sub
            // centre; Parafuso gets no stock movement, so the cost centre filter leaves it out.
            foreach (var (cod, sub) in new[] { ("RB" + C, "01"), ("RC" + C, null) })
                DrasaZa.controller.EstoqueFacade.Instance.SalvarEstoqueInserir(new DrasaZa.business.Estoque { fk_cod_emp = 1, tp_movimento = "MANUAL", entrada_saida = "E", qtde = 5,
                    fk_seq_cod_produto = DrasaZa.controller.ProdutoFacade.Instance.ListProduto(new DrasaZa.business.Produto { cod_produto = cod, fk_cod_emp = 1 }).Single().seq_cod_produto,
                    fk_id_motivo_moviment_estoque = 1, fk_cod_centro_custo = "RCC" + C, fk_cod_sub_centro_custo = sub, criado_por = "admin" });
            using (var tela = Tela.Abrir<frmConsultaRelProduto>(1, "admin"))
            {
                tela.Digitar("txtNomeProduto", k);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Arruela " + k, "Parafuso " + k, "Porca " + k }, Coluna(Linhas(tela), "nome_grupo", k));
                tela.Escolher("cboFamilia", "Relgrupo " + k);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Parafuso " + k, "Porca " + k }, Coluna(Linhas(tela), "nome_grupo", k));
                // the cost centre keeps the products moved in it, its sub centre those moved in that
                tela.Escolher("cboFamilia", "...");
                tela.Escolher("cmbCentroCusto", "Almox " + k);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Arruela " + k, "Porca " + k }, Coluna(Linhas(tela), "nome_grupo", k));
                tela.Escolher("cmbSubCentroCusto", "Prateleira " + k);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Porca " + k }, Coluna(Linhas(tela), "nome_grupo", k));
            }
        }

        [Fact]
        public void CadastroDeTransportadoras()
        {
            string k = C + "t";
            string cnpj = D.Cnpj("55" + C + "00001");
            D.TransportadoraComVeiculos("Expresso " + k, cnpj, "Rua do Frete", "AAA1B11");
            D.TransportadoraComVeiculos("Cargas " + k, D.Cnpj("56" + C + "00001"), "Rua da Carga", "BBB2C22");
            using (var tela = Tela.Abrir<frmConsultaRelTransportadora>(1))
            {
                tela.Digitar("txtNome", k);
                // Lower-case "sp" matches both carriers.
                tela.Digitar("txtUf", "sp");
                tela.Clicar("btnGerarRelatorio");
                var t = Linhas(tela);
                Assert.Equal(new[] { "Cargas " + k, "Expresso " + k }, Coluna(t, "nome_fant_transp", k));
                tela.Digitar("txtCnpj", cnpj);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "Expresso " + k }, Coluna(Linhas(tela), "nome_fant_transp", k));
                // The CNPJ box is cleared before UF changes to RJ, so the empty result comes from
                // the UF filter alone.
                tela.Digitar("txtCnpj", "");
                tela.Digitar("txtUf", "RJ");
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(Coluna(Linhas(tela), "nome_fant_transp", k));
            }
        }
    }
}
