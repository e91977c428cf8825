using System;
using System.Linq;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data of the Cadastros tests: the names and codes of one run carry Marca, so they are unique in the store the run shares.
    static partial class Dados
    {
        /// <summary>A short number unique to this run (the store is shared by the whole run and may be reused).</summary>
        public static readonly string Marca = (DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 90000 + 10000).ToString();

        /// <summary>A valid CNPJ (its two check digits computed) from twelve digits.</summary>
        public static string Cnpj(string doze)
        {
            string n = doze;
            foreach (var pesos in new[] { new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 } })
            {
                int soma = 0;
                for (int i = 0; i < pesos.Length; i++) soma += (n[i] - '0') * pesos[i];
                int resto = soma % 11;
                n += resto < 2 ? "0" : (11 - resto).ToString();
            }
            return n;
        }

        /// <summary>A CFOP, saved as Cadastros > CFOP saves it; its code (cod_tipo).</summary>
        public static int Cfop(string cfop, string descricao)
        {
            return int.Parse(CFOPFacade.Instance.SalvarCFOP(new CFOP { cod_cfop = cfop, dsc_cfop = descricao, gera_dupl = "S", gera_icms = "S", gera_ipi = "N" }));
        }

        /// <summary>A supplier of company 1, saved as Cadastros > Fornecedor saves it; its code.</summary>
        public static int Fornecedor(string nome, string cnpj)
        {
            return int.Parse(FornecedorFacade.Instance.SalvarFornecedor(new Fornecedor { razao_soc_forn = nome + " Ltda", nome_fant_forn = nome, cnpj_forn = cnpj, fk_cod_emp = 1, desativado = "N", optante_simples = "N", criado_por = "admin", alterado_por = "admin", flag_inclusao = "S" }));
        }

        /// <summary>An NCM (the product screen accepts only a registered one), saved as Cadastros > NCM saves it.</summary>
        public static void Ncm(string codigo, string descricao)
        {
            NcmFacade.Instance.Salvar(new Ncm { cod_ncm = codigo, dsc_ncm = descricao, ativo = "S", fk_cod_emp = 1 });
        }

        /// <summary>A product family and a unit, saved as their Cadastros screens save them.</summary>
        public static void GrupoEUnidade(string grupo, string nomeGrupo, string unidade, string nomeUnidade)
        {
            GrupoProdutoFacade.Instance.SalvarGrupoProduto(new GrupoProduto { cod_grupo = grupo, nome_grupo = nomeGrupo, desativado = "N", flag_inclusao = "S" });
            UnidadeMedidaFacade.Instance.SalvarUnidadeMedida(new UnidadeMedida { cod_unidade = unidade, nome_unidade = nomeUnidade, flag_inclusao = "S" });
        }

        /// <summary>A supplier of company 1 with its address in São Paulo (seeded city 3550308); its code.</summary>
        public static int FornecedorComEndereco(string nome, string cnpj, string endereco, string numero, string bairro)
        {
            return int.Parse(FornecedorFacade.Instance.SalvarFornecedor(new Fornecedor { razao_soc_forn = nome + " Ltda", nome_fant_forn = nome, cnpj_forn = cnpj,
                ie_forn = "110042490114", endereco = endereco, numero = numero, bairro = bairro, cep = "01001-000", fk_cod_cida = "3550308", ddd = "11",
                telefone = "3333-4444", fk_cod_emp = 1, desativado = "N", optante_simples = "N", criado_por = "admin", alterado_por = "admin", flag_inclusao = "S" }));
        }

        /// <summary>A carrier with its address in São Paulo and its vehicles (placa|placa), saved as its registration saves
        /// them; its code.</summary>
        public static int TransportadoraComVeiculos(string nome, string cnpj, string endereco, string placas)
        {
            return int.Parse(TransportadoraFacade.Instance.SalvarTransportadora(new Transportadora { nome_fant_transp = nome, razao_soc_transp = nome + " Ltda",
                cnpj_transp = cnpj, ie_transp = "220042490114", endereco = endereco, numero = "50", bairro = "Bras", cep = "03001-000", fk_cod_cida = "3550308",
                ddd = "11", telefone = "2222-1111", desativado = "N", criado_por = "admin", alterado_por = "admin", flag_inclusao = "S",
                relacao_placa = placas, relacao_marca_modelo = string.Join("|", placas.Split('|').Select(x => "Caminhao"))}));
        }

        /// <summary>A product of the company with its ICMS tax situation, saved as Cadastros > Produto saves it; its seq_cod_produto.</summary>
        public static int ProdutoCadastro(string codigo, string nome, string sitIcms, int empresa = 1)
        {
            return int.Parse(ProdutoFacade.Instance.SalvarProduto(new Produto { cod_produto = codigo, nome_grupo = nome, nome_tecnico = nome, fk_cod_emp = empresa,
                fk_cod_unidade = "UN", preco_venda = 10, sit_tributaria_ICMS = sitIcms, sit_tributaria_IPI = "99", isento = "N", isento_ipi = "N",
                desativado = "N", flag_inclusao = "S", criado_por = "admin" }));
        }

        /// <summary>A company customer of company 1 in São Paulo, saved as Cadastros > Cliente saves it; its code.</summary>
        public static int ClienteCadastro(string nome, string cnpj, string desativado = "N", string telefone = "33334444")
        {
            return int.Parse(ClienteFacade.Instance.SalvarCliente(new Cliente { fk_cod_emp = 1, nome_fant_clie = nome, razao_soc_clie = nome + " Ltda",
                cpf_cnpj_clie = cnpj, tipo_clie = "J", endereco_comr = "Rua A", numero = "1", bairro_comr = "Centro", cep_comr = "01001000",
                fk_cod_cida_comr = "3550308", ddd_comr = "11", telefone_comr = telefone, cod_pais = "1058", desativado = desativado,
                indIEDest = "9", flag_inclusao = "S", criado_por = "admin", alterado_por = "admin" }));
        }

        /// <summary>A cost centre, saved as Cadastros > Centro de Custo saves it.</summary>
        public static void CentroDeCusto(string codigo, string nome)
        {
            CentroCustoFacade.Instance.SalvarCentroCusto(new CentroCusto { cod_cc = codigo, nome_cc = nome, ativo = "S", flag_inclusao = "S" });
        }

        /// <summary>A new store until disposed: a SQL Server stand-in of its own (port 14334) on a temporary store loaded
        /// from the seed, which the program reaches through the registry's connection string, as Ajuda > Configurações > Banco de dados
        /// keeps it (its shared connection reopened).</summary>
        public sealed class BancoNovo : IDisposable
        {
            readonly System.Diagnostics.Process servidor = RepoPaths.StartStandIn("SqlServer", 14334);
            readonly object antes = Conectar(new System.Data.SqlClient.SqlConnectionStringBuilder(
                System.Configuration.ConfigurationManager.ConnectionStrings["getConnectionString"].ConnectionString) { DataSource = "127.0.0.1,14334" }.ConnectionString);

            // Points the program at a connection string (null: its configuration's one); the one it had.
            static object Conectar(object conexao)
            {
                using (var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PDV"))
                {
                    object antes = k.GetValue("CONNECTIONSTRING");
                    if (conexao == null) k.DeleteValue("CONNECTIONSTRING", false); else k.SetValue("CONNECTIONSTRING", conexao);
                    DrasaZa.data.DataConexao.Instance.obterConnection().Close();
                    return antes;
                }
            }

            public void Dispose()
            {
                Conectar(antes);
                RepoPaths.Start("kill", servidor.Id.ToString()).WaitForExit();   // SIGTERM: the stand-in removes its temporary store
                servidor.WaitForExit(10000);
            }
        }
    }
}
