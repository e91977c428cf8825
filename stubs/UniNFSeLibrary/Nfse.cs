// Stand-in for: UniNFSeLibrary - reading of the service invoices, their items and the issuing
// company (the same stored procedures the program's facades call) and writing of the ABRASF
// request files: GerarXmlEnvioNFServico, GerarXmlEnvioNFServicoCancelar and AServicoNFe.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DrasaZa.data;

namespace UniNFSeLibrary
{
    internal static class Nfse
    {
        internal static readonly XNamespace Ns = "http://www.abrasf.org.br/nfse.xsd";

        internal static DataTable Procedure(string nome, params object[] nomesEValores)
        {
            using (var con = new SqlConnection(DataConexao.Instance.StrConnectionString))
            using (var cmd = new SqlCommand(nome, con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < nomesEValores.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nomesEValores[i], nomesEValores[i + 1] ?? DBNull.Value);
                var t = new DataTable();
                con.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                    t.Load(dr);
                return t;
            }
        }

        internal static string T(DataRow r, string c)
        {
            return r != null && r.Table.Columns.Contains(c) && r[c] != DBNull.Value ? Convert.ToString(r[c], CultureInfo.InvariantCulture).Trim() : string.Empty;
        }

        internal static decimal D(DataRow r, string c)
        {
            decimal v;
            return decimal.TryParse(T(r, c), NumberStyles.Any, CultureInfo.InvariantCulture, out v) ? v : 0m;
        }

        internal static string Dig(string s)
        {
            return new string((s ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        internal static string V(decimal v)
        {
            return v.ToString("0.00", CultureInfo.InvariantCulture);
        }

        internal static DataRow Empresa(int codEmp)
        {
            DataTable t = Procedure("PR_EMPRESA_LISTA", "@cod_emp", codEmp, "@nome_emp", null, "@cnpj_emp", null, "@possui_of", null,
                "@caminho_imagem", null, "@uf", null, "@pregao", null, "@plano_contas", null, "@endereco", null, "@complemento", null,
                "@bairro", null, "@telefone", null, "@responsavel", null, "@simples", null, "@fk_cod_cida", null, "@num_contrato", null,
                "@fk_adm_cli", null, "@fk_grupo_emp", null, "@email_usuario_logado", null);
            if (t.Rows.Count == 0) throw new Exception("Empresa " + codEmp + " não encontrada");
            return t.Rows[0];
        }

        internal static DataRow Nota(int codEmp, int id)
        {
            DataTable t = Procedure("PR_NOTA_SERVICOS_LISTA", "@id", id, "@fk_cod_emp", codEmp, "@dt_emissao_ini", null, "@dt_emissao_fim", null,
                "@fk_cod_clie", null, "@nome_clie", null, "@cpf_cnpj_clie", null, "@desc_servico", null, "@fk_cod_cc", null,
                "@fk_sub_cod_cc", null, "@status", null, "@numr_nfe", null, "@nf_possivel_reenvio", null, "@somente_autorizadas", null,
                "@fk_adm_cli", null, "@protocolo_envio_rps", null);
            if (t.Rows.Count == 0) throw new Exception("Nota de serviço " + id + " não encontrada");
            return t.Rows[0];
        }

        internal static DataTable Itens(int codEmp, int id)
        {
            return Procedure("PR_NOTA_ITEM_SERVICOS_LISTA", "@fk_id_nf_serv", id, "@fk_cod_emp", codEmp, "@item", null);
        }

        internal static XElement Prestador(DataRow emp)
        {
            return new XElement(Ns + "Prestador",
                new XElement(Ns + "Cnpj", Dig(T(emp, "cnpj_emp"))),
                new XElement(Ns + "InscricaoMunicipal", Dig(T(emp, "inscr_municip"))));
        }

        internal static int Ambiente(DataRow emp)
        {
            int a;
            return int.TryParse(T(emp, "tipo_ambiente_nfe"), out a) ? a : 2;
        }

        internal static string Gravar(string pasta, string nome, XElement raiz)
        {
            if (string.IsNullOrEmpty(pasta)) pasta = ConfiguracaoApp.vPastaXMLEnvio;
            Directory.CreateDirectory(pasta);
            string arquivo = Path.Combine(pasta, nome);
            new XDocument(new XDeclaration("1.0", "UTF-8", null), raiz).Save(arquivo);
            return arquivo;
        }
    }

    public class GerarXmlEnvioNFServico
    {
        /// <summary>
        /// Writes the RPS batch (EnviarLoteRpsEnvio) for the invoice nf, or for the invoices listed in
        /// relacaoNotas ("id|id|..."), into pastaEnvio (default: the send folder) as "&lt;lot&gt;-env-loterps.xml",
        /// the lot numbered as PR_GNFSE_LOTE_SALVAR records it. Returns the number
        /// of RPS in qtdeNotas and the file path in arquivo. The issuer's CNPJ and municipal
        /// registration come from the company record unless given.
        /// </summary>
        public void GerarArquivosEnvioNFEServico(bool gerarArquivo, string cnpjPrestador, string inscricaoMunicipal, string pastaEnvio,
                                                 int codEmp, int? nf, string relacaoNotas, string serie, ref int qtdeNotas, ref string arquivo)
        {
            List<int> ids = (relacaoNotas ?? string.Empty).Split('|').Select(x => x.Trim()).Where(x => x.Length > 0).Select(int.Parse).ToList();
            if (ids.Count == 0 && nf.HasValue) ids.Add(nf.Value);
            if (ids.Count == 0) throw new Exception("Nenhuma nota de serviço informada");

            DataRow emp = Nfse.Empresa(codEmp);
            string cnpj = Nfse.Dig(cnpjPrestador ?? Nfse.T(emp, "cnpj_emp"));
            string im = Nfse.Dig(inscricaoMunicipal ?? Nfse.T(emp, "inscr_municip"));
            string municipio = Nfse.T(emp, "cod_municipio");
            XNamespace ns = Nfse.Ns;

            var lista = new XElement(ns + "ListaRps");
            foreach (int id in ids)
            {
                DataRow n = Nfse.Nota(codEmp, id);
                DataTable itens = Nfse.Itens(codEmp, id);
                IEnumerable<DataRow> linhas = itens.Rows.Cast<DataRow>();
                decimal valorServicos = linhas.Sum(i => Nfse.D(i, "qtde") * Nfse.D(i, "unitario"));
                decimal iss = linhas.Sum(i => Nfse.D(i, "vlr_iss"));
                decimal issRetido = linhas.Sum(i => Nfse.D(i, "vlr_iss_ret"));
                decimal aliquota = linhas.Select(i => Nfse.D(i, "perc_iss")).FirstOrDefault();
                string discriminacao = string.Join("; ", linhas.Select(i => Nfse.T(i, "descricao")).Where(s => s.Length > 0)
                                                          .Concat(new[] { Nfse.T(n, "observacao") }.Where(s => s.Length > 0)));
                // the item of the services list (LC 116/2003) of the first service that has one (Cadastros > Serviços)
                string item = linhas.Where(i => Nfse.T(i, "fk_id_servico").Length > 0)
                    .Select(i => Nfse.T(Nfse.Procedure("PR_SERVICOS_LISTA", "@id", Nfse.T(i, "fk_id_servico"), "@fk_cod_emp", codEmp).Rows.Cast<DataRow>().FirstOrDefault(), "fk_id_lista_servico"))
                    .FirstOrDefault(s => s.Length > 0) ?? string.Empty;
                string doc = Nfse.Dig(Nfse.T(n, "cpf_cnpj_clie"));
                string municipioPrestacao = Nfse.T(n, "cod_municipio_local_prestacao");

                lista.Add(new XElement(ns + "Rps",
                    new XElement(ns + "InfRps", new XAttribute("Id", "R" + id),
                        new XElement(ns + "IdentificacaoRps",
                            new XElement(ns + "Numero", id),
                            new XElement(ns + "Serie", serie),
                            new XElement(ns + "Tipo", 1)),
                        new XElement(ns + "DataEmissao", DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)),
                        new XElement(ns + "NaturezaOperacao", 1),
                        new XElement(ns + "Status", 1),
                        new XElement(ns + "Servico",
                            new XElement(ns + "Valores",
                                new XElement(ns + "ValorServicos", Nfse.V(valorServicos)),
                                new XElement(ns + "ValorDeducoes", Nfse.V(Nfse.D(n, "vlr_deducao"))),
                                new XElement(ns + "IssRetido", issRetido > 0 ? 1 : 2),
                                new XElement(ns + "ValorIss", Nfse.V(iss)),
                                new XElement(ns + "ValorIssRetido", Nfse.V(issRetido)),
                                new XElement(ns + "Aliquota", (aliquota / 100m).ToString("0.0000", CultureInfo.InvariantCulture)),
                                new XElement(ns + "DescontoIncondicionado", Nfse.V(Nfse.D(n, "desc_incondic")))),
                            new XElement(ns + "ItemListaServico", item),
                            new XElement(ns + "Discriminacao", discriminacao),
                            new XElement(ns + "CodigoMunicipio", municipioPrestacao.Length > 0 ? municipioPrestacao : municipio)),
                        new XElement(ns + "Prestador", new XElement(ns + "Cnpj", cnpj), new XElement(ns + "InscricaoMunicipal", im)),
                        new XElement(ns + "Tomador",
                            new XElement(ns + "IdentificacaoTomador",
                                new XElement(ns + "CpfCnpj", new XElement(ns + (doc.Length > 11 ? "Cnpj" : "Cpf"), doc))),
                            new XElement(ns + "RazaoSocial", Nfse.T(n, "razao_soc_clie"))))));
            }

            string numeroLote = Convert.ToString(Nfse.Procedure("PR_GNFSE_LOTE_SALVAR", "@numr_nf", ids[0], "@serie", serie, "@cod_emp", codEmp,
                "@relacao_nf", string.Join("|", ids)).Rows[0][0], CultureInfo.InvariantCulture);
            var lote = new XElement(ns + "EnviarLoteRpsEnvio",
                new XElement(ns + "LoteRps", new XAttribute("Id", "L" + numeroLote),
                    new XElement(ns + "NumeroLote", numeroLote),
                    new XElement(ns + "Cnpj", cnpj),
                    new XElement(ns + "InscricaoMunicipal", im),
                    new XElement(ns + "QuantidadeRps", ids.Count),
                    lista));
            arquivo = Nfse.Gravar(pastaEnvio, numeroLote + "-env-loterps.xml", lote);
            qtdeNotas = ids.Count;
        }

        /// <summary>Writes the batch-status query (ConsultarSituacaoLoteRpsEnvio) for the invoice's sending protocol.</summary>
        public void GerarArquivosConsultaSituacaoLoteRPS(bool gerarArquivo, string cnpjPrestador, string inscricaoMunicipal, string pastaEnvio,
                                                         int codEmp, int nf, string serie, ref int tpAmb, ref string arquivo)
        {
            arquivo = Consulta("ConsultarSituacaoLoteRpsEnvio", "-ped-sitloterps.xml", pastaEnvio, codEmp, nf, ref tpAmb);
        }

        /// <summary>Writes the batch-result query (ConsultarLoteRpsEnvio) for the invoice's sending protocol.</summary>
        public void GerarArquivosConsultaLoteRPS(bool gerarArquivo, string cnpjPrestador, string inscricaoMunicipal, string pastaEnvio,
                                                 int codEmp, int nf, string serie, ref int tpAmb, ref string arquivo)
        {
            arquivo = Consulta("ConsultarLoteRpsEnvio", "-ped-loterps.xml", pastaEnvio, codEmp, nf, ref tpAmb);
        }

        private static string Consulta(string raiz, string sufixo, string pasta, int codEmp, int nf, ref int tpAmb)
        {
            DataRow emp = Nfse.Empresa(codEmp);
            DataRow n = Nfse.Nota(codEmp, nf);
            string protocolo = Nfse.T(n, "protocolo_envio_rps");
            if (protocolo.Length == 0) throw new Exception("A nota de serviço " + nf + " não tem protocolo de envio do lote");
            tpAmb = Nfse.Ambiente(emp);
            return Nfse.Gravar(pasta, nf + sufixo,
                new XElement(Nfse.Ns + raiz, Nfse.Prestador(emp), new XElement(Nfse.Ns + "Protocolo", protocolo)));
        }
    }

    public class GerarXmlEnvioNFServicoCancelar
    {
        /// <summary>
        /// Writes the cancellation request (CancelarNfseEnvio) of the invoice's NFS-e into
        /// pastaDestino (default: the send folder) as "&lt;nf&gt;-ped-cannfse.xml"; returns its path in
        /// arquivo and the company's environment in tpAmbGerado. codigoCancelamento defaults to "1".
        /// </summary>
        public void Cancelamento(bool gerarArquivo, int tpAmb, int nf, string protocolo, string codigoCancelamento, int codEmp, string pastaDestino,
                                 ref string arquivo, ref int tpAmbGerado, string motivo)
        {
            DataRow emp = Nfse.Empresa(codEmp);
            DataRow n = Nfse.Nota(codEmp, nf);
            string numero = Nfse.T(n, "numr_nfe");
            if (numero.Length == 0) throw new Exception("A nota de serviço " + nf + " não tem número de NFS-e para cancelar");
            XNamespace ns = Nfse.Ns;
            var pedido = new XElement(ns + "CancelarNfseEnvio",
                new XElement(ns + "Pedido",
                    new XElement(ns + "InfPedidoCancelamento", new XAttribute("Id", "C" + numero),
                        new XElement(ns + "IdentificacaoNfse",
                            new XElement(ns + "Numero", numero),
                            new XElement(ns + "Cnpj", Nfse.Dig(Nfse.T(emp, "cnpj_emp"))),
                            new XElement(ns + "InscricaoMunicipal", Nfse.Dig(Nfse.T(emp, "inscr_municip"))),
                            new XElement(ns + "CodigoMunicipio", Nfse.T(emp, "cod_municipio"))),
                        new XElement(ns + "CodigoCancelamento", string.IsNullOrEmpty(codigoCancelamento) ? "1" : codigoCancelamento))));
            if (!string.IsNullOrEmpty(motivo))
                pedido.Element(ns + "Pedido").Element(ns + "InfPedidoCancelamento").Add(new XElement(ns + "MotivoCancelamento", motivo));
            arquivo = Nfse.Gravar(pastaDestino, nf + "-ped-cannfse.xml", pedido);
            tpAmbGerado = tpAmb > 0 ? tpAmb : Nfse.Ambiente(emp);
        }
    }

    /// <summary>The NFS-e service calls; each reports a failure in erro and the service's answer in retorno.</summary>
    public abstract class AServicoNFe
    {
        public abstract void RecepcionarLoteRps(int? nf, string relacaoNotas, int codEmp, int seq, string arquivo, ref string erro, ref string retorno);
        public abstract void ConsultarSituacaoLoteRps(int nf, string relacaoNotas, int codEmp, int seq, string arquivo, ref string erro, ref string retorno, ref string situacao);
        public abstract void ConsultarLoteRps(int? nf, string relacaoNotas, int codEmp, int seq, string arquivo, ref string erro, ref string retorno);
    }
}
