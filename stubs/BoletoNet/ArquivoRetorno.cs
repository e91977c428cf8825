// Stand-in for: Boleto.Net (BoletoNet) - ArquivoRetornoCNAB400, which reads the bank's CNAB 400
// return file, and the event arguments it raises for every line read. Positions follow the CNAB 400
// return layout shared by the banks (occurrence 109-110, document 117-126, title value 153-165,
// amount paid 254-266, credit date 296-301, company control 38-62); the "nosso número" field is
// taken from each bank's position.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace BoletoNet
{
    /// <summary>One detail (type 1) record of a return file.</summary>
    public class DetalheRetorno
    {
        public int CodigoOcorrencia { get; set; }
        public string NossoNumero { get; set; }
        public string NumeroControle { get; set; }
        public string NumeroDocumento { get; set; }
        public DateTime DataOcorrencia { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime DataCredito { get; set; }
        public double ValorTitulo { get; set; }
        public double ValorPago { get; set; }
        public double ValorPrincipal { get; set; }
        public string Linha { get; set; }
    }

    public class LinhaDeArquivoLidaArgs : EventArgs
    {
        public LinhaDeArquivoLidaArgs(string linha, DetalheRetorno detalhe)
        {
            Linha = linha;
            Detalhe = detalhe;
        }

        public string Linha { get; private set; }
        /// <summary>The detail built from the line, or null for header/trailer lines.</summary>
        public DetalheRetorno Detalhe { get; private set; }
    }

    public class ArquivoRetornoCNAB400
    {
        public ArquivoRetornoCNAB400()
        {
            ListaDetalhe = new List<DetalheRetorno>();
        }

        public event EventHandler<LinhaDeArquivoLidaArgs> LinhaDeArquivoLida;

        public List<DetalheRetorno> ListaDetalhe { get; private set; }

        public void LerArquivoRetorno(IBanco banco, Stream arquivo)
        {
            if (banco == null) throw new Exception("Banco não informado para o retorno");
            ListaDetalhe.Clear();
            using (var r = new StreamReader(arquivo, Encoding.GetEncoding("ISO-8859-1")))
            {
                string linha;
                int n = 0;
                while ((linha = r.ReadLine()) != null)
                {
                    n++;
                    if (linha.Trim().Length == 0) continue;
                    if (n == 1 && !linha.StartsWith("0"))
                        throw new Exception("Arquivo de retorno inválido: a primeira linha não é um header CNAB 400");
                    DetalheRetorno d = null;
                    if (linha[0] == '1')
                    {
                        if (linha.Length < 400)
                            throw new Exception("Linha " + n + " do arquivo de retorno tem " + linha.Length + " posições (esperado 400)");
                        // Each detail line is parsed here with one shared field map, and only the
                        // "nosso número" position is chosen per bank. Boleto.Net instead hands
                        // each detail line to the bank object's own CNAB 400 return reader.
                        d = LerDetalhe(banco.Codigo, linha);
                        ListaDetalhe.Add(d);
                    }
                    var h = LinhaDeArquivoLida;
                    if (h != null) h(this, new LinhaDeArquivoLidaArgs(linha, d));
                }
            }
        }

        private static DetalheRetorno LerDetalhe(int banco, string l)
        {
            var d = new DetalheRetorno { Linha = l };
            d.NumeroControle = Campo(l, 38, 25).Trim();
            d.NossoNumero = NossoNumero(banco, l);
            d.CodigoOcorrencia = Inteiro(Campo(l, 109, 2));
            d.DataOcorrencia = Data(Campo(l, 111, 6));
            d.NumeroDocumento = Campo(l, 117, 10);
            d.DataVencimento = Data(Campo(l, 147, 6));
            d.ValorTitulo = Valor(Campo(l, 153, 13));
            d.ValorPago = Valor(Campo(l, 254, 13));
            // Principal: the amount paid less interest (267-279) plus discount (241-253) and rebate (228-240).
            double juros = Valor(Campo(l, 267, 13));
            double desconto = Valor(Campo(l, 241, 13));
            double abatimento = Valor(Campo(l, 228, 13));
            d.ValorPrincipal = d.ValorPago > 0 ? Math.Round(d.ValorPago - juros + desconto + abatimento, 2) : d.ValorTitulo;
            d.DataCredito = Data(Campo(l, 296, 6));
            return d;
        }

        private static string NossoNumero(int banco, string l)
        {
            switch (banco)
            {
                case 1: return Campo(l, 64, 17).Trim();     // agreement + sequence
                case 341: return Campo(l, 63, 8).Trim();    // without the DAC
                case 237: return Campo(l, 71, 12).Trim();   // 11 digits + check digit
                case 33: return Campo(l, 63, 8).Trim();
                case 104: return Campo(l, 57, 17).Trim();
                case 748: return Campo(l, 48, 15).Trim();
                default: return Campo(l, 63, 13).Trim();
            }
        }

        private static string Campo(string l, int posicao, int tamanho)
        {
            return posicao - 1 + tamanho <= l.Length ? l.Substring(posicao - 1, tamanho) : string.Empty;
        }

        private static int Inteiro(string s)
        {
            int v;
            return int.TryParse(s.Trim(), out v) ? v : 0;
        }

        private static double Valor(string s)
        {
            long v;
            return long.TryParse(s.Trim(), out v) ? v / 100.0 : 0;
        }

        private static DateTime Data(string s)
        {
            DateTime d;
            return DateTime.TryParseExact(s, "ddMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }
    }
}
