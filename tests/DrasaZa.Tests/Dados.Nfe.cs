using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data of the NFE/PDV/invoice-report tests, saved through the program's own facades. Codes and names carry a prefix
    // unique to the run, so the shared store's other rows never match them.
    static partial class Dados
    {
        static readonly string NfeRodada = "N" + (DateTime.Now.Ticks % 1000000).ToString("000000");
        static int _nfeSeq;

        /// <summary>A code or name unique in the run.</summary>
        public static string NfeUnico(string prefixo) => prefixo + NfeRodada + (++_nfeSeq).ToString("00");

        /// <summary>A product of company 1 with its sale price, as the product register saves it.</summary>
        public static Produto NfeProduto(string nome, double preco)
        {
            string cod = NfeUnico("P");
            ProdutoFacade.Instance.SalvarProduto(new Produto
            {
                cod_produto = cod, nome_grupo = nome + " " + cod, nome_tecnico = nome + " " + cod, fk_cod_emp = 1, preco_venda = preco, fk_cod_unidade = "1",
                tipo_produto = "1", cod_barras = NfeEan13()
            });
            return ProdutoFacade.Instance.ListProduto(new Produto { cod_produto = cod, fk_cod_emp = 1 }).Single(p => p.cod_produto == cod);
        }

        /// <summary>A customer of company 1 with a valid CPF of its own.</summary>
        public static Cliente NfeCliente(string nome)
        {
            string cpf = NfeCpf();
            ClienteFacade.Instance.SalvarCliente(new Cliente { fk_cod_emp = 1, nome_fant_clie = nome + " " + cpf, razao_soc_clie = nome + " " + cpf, cpf_cnpj_clie = cpf });
            return ClienteFacade.Instance.ListCliente(new Cliente { cpf_cnpj_clie = cpf }).Single(c => c.cpf_cnpj_clie == cpf);
        }

        /// <summary>A form of payment (active).</summary>
        public static TipoPagamento NfeFormaPagto(string descr)
        {
            string d = descr + " " + NfeUnico("");
            TipoPagamentoFacade.Instance.SalvarTipoPagamento(new TipoPagamento { descr = d, ativo = "S" });
            return TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento()).Single(t => t.descr == d);
        }

        /// <summary>A salesman with his commission percentage.</summary>
        public static Representante NfeVendedor(string nome, double percComissao, int? idComissaoFaixa = null)
        {
            string n = nome + " " + NfeUnico("");
            RepresentanteFacade.Instance.SalvarRepresentante(new Representante
            {
                nome_vendedor = n, nome_abreviado = n, tipo_vendedor = "I", percent_comissao = percComissao, desativado = "N", fk_id_comissao = idComissaoFaixa
            });
            return RepresentanteFacade.Instance.ListRepresentante(new Representante { nome_vendedor = n }).Single(r => r.nome_vendedor == n);
        }

        /// <summary>A valid EAN-13 bar code (789 prefix) never given before in the run.</summary>
        public static string NfeEan13()
        {
            string d = "789" + NfeRodada.Substring(1) + (++_nfeSeq).ToString("000");
            int s = 0;
            for (int i = 0; i < 12; i++) s += (d[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return d + ((10 - s % 10) % 10);
        }

        /// <summary>A valid CPF never given before in the run.</summary>
        public static string NfeCpf()
        {
            var r = new Random(Guid.NewGuid().GetHashCode());
            int[] d = Enumerable.Range(0, 9).Select(i => r.Next(10)).ToArray();
            int Digito(int[] n)
            {
                int s = 0;
                for (int i = 0; i < n.Length; i++) s += n[i] * (n.Length + 1 - i);
                int m = s % 11;
                return m < 2 ? 0 : 11 - m;
            }
            d = d.Concat(new[] { Digito(d) }).ToArray();
            d = d.Concat(new[] { Digito(d) }).ToArray();
            return string.Concat(d);
        }

        /// <summary>An invoice saved as the issuing screen saves it (NotaFiscalFacade.SalvarNotaFiscalSimples), in the
        /// status given (3: cancelled); its number.</summary>
        public static int NfeNota(Cliente cliente, string status, params (Produto produto, double qtde, string cfop)[] itens)
        {
            string Inv(double d) => d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            double total = itens.Sum(i => Math.Round(i.qtde * i.produto.preco_venda, 2));
            var nf = new NotaFiscal
            {
                fk_cod_emp = 1, serie_nf = "1", fk_cod_clie = cliente.cod_clie, fk_cod_pgto = 1, resp_frete = "9", total_prod = total, total_nf = total,
                status = status, finNFE = "1", sdt_saida = DateTime.Now.ToString("dd/MM/yyyy"), baixa_estoque = "S", criado_por = "admin", alterado_por = "admin",
                relacao_produto = string.Join("|", itens.Select(i => i.produto.seq_cod_produto.ToString())),
                relacao_qtde = string.Join("|", itens.Select(i => Inv(i.qtde))),
                relacao_vlrunitario = string.Join("|", itens.Select(i => Inv(i.produto.preco_venda))),
                relacao_cfop = string.Join("|", itens.Select(i => i.cfop)),
                relacao_unidade = string.Join("|", itens.Select(i => "UN"))
            };
            return int.Parse(NotaFiscalFacade.Instance.SalvarNotaFiscalSimples(nf));
        }

        /// <summary>The company's digital certificate (subject with its CNPJ, private key, valid now), installed as the NF-e host
        /// has it: in the current user's personal store. Nothing when one is already there.</summary>
        public static void NfeCertificado(string cnpj)
        {
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                if (store.Certificates.Cast<X509Certificate2>().Any(c => c.HasPrivateKey && c.NotBefore <= DateTime.Now && c.NotAfter > DateTime.Now && c.Subject.Contains(cnpj)))
                    return;
                var rsa = new RSACryptoServiceProvider(2048);
                // Mono's store hands the key to BoringSSL with the leading zero byte a part may have (about 1 key in 60), which
                // BoringSSL refuses ("Assigning private key failed"), and the certificate is then listed without its key: take another
                for (var k = rsa.ExportParameters(true); new[] { k.D, k.DP, k.DQ, k.InverseQ }.Any(b => b[0] == 0); k = rsa.ExportParameters(true))
                    rsa = new RSACryptoServiceProvider(2048);
                var cert = new Mono.Security.X509.X509Certificate(new Mono.Security.X509.X509CertificateBuilder(3)
                {
                    SerialNumber = new byte[] { 1 }, IssuerName = "CN=EMPRESA:" + cnpj, SubjectName = "CN=EMPRESA:" + cnpj,
                    NotBefore = DateTime.Now.AddDays(-1), NotAfter = DateTime.Now.AddYears(1), SubjectPublicKey = rsa, Hash = "SHA256"
                }.Sign(rsa));
                // Mono's store gives a certificate the key pair kept under the hex of its hash (of the signed part, not the thumbprint),
                // saved there when PersistKeyInCsp is set after the import
                var chave = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = Mono.Security.Cryptography.CryptoConvert.ToHex(cert.Hash) });
                chave.ImportParameters(rsa.ExportParameters(true));
                chave.PersistKeyInCsp = true;
                store.Add(new X509Certificate2(cert.RawData));
            }
        }
    }
}
