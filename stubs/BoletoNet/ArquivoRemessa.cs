// Stand-in for: Boleto.Net (BoletoNet) - ArquivoRemessa, which writes the remittance file that
// registers the slips at the bank, in the CNAB 400 or CNAB 240 record structure of FEBRABAN.
// The field positions follow the common skeleton of those layouts (header, one detail per slip
// (segments P and Q in CNAB 240), trailer); they are not each bank's full specific layout.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BoletoNet
{
    public class ArquivoRemessa
    {
        private readonly TipoArquivo _tipo;

        public ArquivoRemessa(TipoArquivo tipoArquivo)
        {
            _tipo = tipoArquivo;
        }

        /// <summary>
        /// Validates every slip and writes the file to the stream (which is closed at the end).
        /// </summary>
        public void GerarArquivoRemessa(string numeroConvenio, IBanco banco, Cedente cedente, Boletos boletos, Stream arquivo, int numeroArquivoRemessa)
        {
            if (banco == null) throw new Exception("Banco não informado para a remessa");
            if (cedente == null) throw new Exception("Cedente não informado para a remessa");
            if (boletos == null || boletos.Count == 0) throw new Exception("Nenhum boleto para a remessa");
            if (_tipo == TipoArquivo.Outro) throw new Exception("Tipo de arquivo de remessa não definido para o banco " + banco.Codigo);

            foreach (Boleto b in boletos)
            {
                if (b.Banco == null) b.Banco = banco;
                b.GarantaValidado();
            }

            int sequencial = cedente.SequencialArquivo > 0 ? cedente.SequencialArquivo : numeroArquivoRemessa;
            using (var w = new StreamWriter(arquivo, Encoding.GetEncoding("ISO-8859-1")))
            {
                w.NewLine = "\r\n";
                // This class writes both layouts itself from one generic field map. In Boleto.Net,
                // the remittance writer instead asks the bank object for that bank's own header,
                // detail and trailer records.
                if (_tipo == TipoArquivo.CNAB400)
                    Cnab400(w, numeroConvenio, banco, cedente, boletos, sequencial);
                else
                    Cnab240(w, numeroConvenio, banco, cedente, boletos, sequencial);
            }
        }

        private static void Cnab400(StreamWriter w, string convenio, IBanco banco, Cedente c, Boletos boletos, int sequencial)
        {
            ContaBancaria cb = c.ContaBancaria ?? new ContaBancaria();
            string empresa = Num(cb.Agencia, 4) + Num(cb.Conta, 8) + Alfa(cb.DigitoConta, 1) + Num(c.Codigo ?? convenio, 7);
            int seq = 1;

            var r = new Registro(400);
            r.Set(1, "0").Set(2, "1").Set(3, Alfa("REMESSA", 7)).Set(10, "01").Set(12, Alfa("COBRANCA", 15))
             .Set(27, Alfa(empresa, 20)).Set(47, Alfa(c.Nome, 30)).Set(77, Num(banco.Codigo.ToString(), 3))
             .Set(80, Alfa(Banco.De(banco).Nome, 15)).Set(95, DateTime.Now.ToString("ddMMyy"))
             .Set(111, Num(sequencial.ToString(), 7)).Set(395, Num(seq.ToString(), 6));
            w.WriteLine(r);

            foreach (Boleto b in boletos)
            {
                seq++;
                string cpfCnpj = Febraban.Digitos(c.CPFCNPJ);
                string sacadoDoc = Febraban.Digitos(b.Sacado != null ? b.Sacado.CPFCNPJ : null);
                Endereco e = b.Sacado != null ? b.Sacado.Endereco ?? new Endereco() : new Endereco();
                var d = new Registro(400);
                d.Set(1, "1").Set(2, cpfCnpj.Length > 11 ? "02" : "01").Set(4, Num(cpfCnpj, 14))
                 .Set(18, Alfa(empresa, 20)).Set(38, Alfa(b.NumeroControle, 25))
                 .Set(63, Num(b.NossoNumero, 13)).Set(108, Alfa(b.Carteira, 1))
                 .Set(109, b.debitoAutomatico ? "03" : "01")
                 .Set(111, Alfa(b.NumeroDocumento, 10)).Set(121, b.DataVencimento.ToString("ddMMyy"))
                 .Set(127, Valor(b.ValorBoleto, 13)).Set(140, Num(banco.Codigo.ToString(), 3))
                 .Set(148, Num(b.EspecieDocumento != null ? b.EspecieDocumento.Codigo.ToString() : "1", 2)).Set(150, "N")
                 .Set(151, b.DataDocumento.ToString("ddMMyy"))
                 .Set(157, b.AutorizaProtesto ? "09" : "00").Set(159, Num(b.AutorizaProtesto ? b.DiasProtesto.ToString() : "0", 2))
                 .Set(161, Valor((decimal)b.JurosMora, 13))
                 .Set(174, b.DataDesconto == DateTime.MinValue ? "000000" : b.DataDesconto.ToString("ddMMyy"))
                 .Set(180, Valor((decimal)b.ValorDesconto, 13))
                 .Set(219, sacadoDoc.Length > 11 ? "02" : "01").Set(221, Num(sacadoDoc, 14))
                 .Set(235, Alfa(b.Sacado != null ? b.Sacado.Nome : null, 40)).Set(275, Alfa(e.End, 40))
                 .Set(315, Alfa(e.Bairro, 12)).Set(327, Num(e.CEP, 8)).Set(335, Alfa(e.Cidade, 15)).Set(350, Alfa(e.UF, 2))
                 .Set(352, Alfa(Instrucao(b), 30)).Set(392, Num(b.DiasAposVencimento.ToString(), 2))
                 .Set(395, Num(seq.ToString(), 6));
                w.WriteLine(d);
            }

            seq++;
            var t = new Registro(400);
            t.Set(1, "9").Set(395, Num(seq.ToString(), 6));
            w.WriteLine(t);
        }

        private static void Cnab240(StreamWriter w, string convenio, IBanco banco, Cedente c, Boletos boletos, int sequencial)
        {
            ContaBancaria cb = c.ContaBancaria ?? new ContaBancaria();
            string bco = Num(banco.Codigo.ToString(), 3);
            string cpfCnpj = Febraban.Digitos(c.CPFCNPJ);
            string tipoInsc = cpfCnpj.Length > 11 ? "2" : "1";
            string conta = Num(cb.Agencia, 5) + Alfa(cb.DigitoAgencia, 1) + Num(cb.Conta, 12) + Alfa(cb.DigitoConta, 1) + " ";

            var h = new Registro(240);
            h.Set(1, bco).Set(4, "0000").Set(8, "0").Set(18, tipoInsc).Set(19, Num(cpfCnpj, 14)).Set(33, Alfa(convenio, 20))
             .Set(53, conta).Set(73, Alfa(c.Nome, 30)).Set(103, Alfa(Banco.De(banco).Nome, 30)).Set(143, "1")
             .Set(144, DateTime.Now.ToString("ddMMyyyy")).Set(152, DateTime.Now.ToString("HHmmss"))
             .Set(158, Num(sequencial.ToString(), 6)).Set(164, "084").Set(167, "00000");
            w.WriteLine(h);

            var hl = new Registro(240);
            hl.Set(1, bco).Set(4, "0001").Set(8, "1").Set(9, "R").Set(10, "01").Set(14, "045").Set(17, " ").Set(18, tipoInsc)
              .Set(19, Num(cpfCnpj, 15)).Set(34, Alfa(convenio, 20)).Set(54, conta).Set(74, Alfa(c.Nome, 30))
              .Set(184, Num(sequencial.ToString(), 8)).Set(192, DateTime.Now.ToString("ddMMyyyy"));
            w.WriteLine(hl);

            int registrosLote = 1, n = 0;
            foreach (Boleto b in boletos)
            {
                n++;
                var p = new Registro(240);
                p.Set(1, bco).Set(4, "0001").Set(8, "3").Set(9, Num((++registrosLote - 1).ToString(), 5)).Set(14, "P").Set(16, "01")
                 .Set(18, conta).Set(38, Alfa(Febraban.Digitos(b.NossoNumero), 20)).Set(58, Num(b.Carteira, 1))
                 .Set(63, Alfa(b.NumeroDocumento, 15)).Set(78, b.DataVencimento.ToString("ddMMyyyy")).Set(86, Valor(b.ValorBoleto, 15))
                 .Set(101, "00000").Set(106, " ").Set(107, Num(b.EspecieDocumento != null ? b.EspecieDocumento.Codigo.ToString() : "2", 2)).Set(109, "N")
                 .Set(110, b.DataDocumento.ToString("ddMMyyyy")).Set(118, b.JurosMora > 0 ? "1" : "3").Set(119, "00000000").Set(127, Valor((decimal)b.JurosMora, 15))
                 .Set(142, b.ValorDesconto > 0 ? "1" : "0").Set(143, b.DataDesconto == DateTime.MinValue ? "00000000" : b.DataDesconto.ToString("ddMMyyyy"))
                 .Set(151, Valor((decimal)b.ValorDesconto, 15)).Set(166, Valor(0, 15)).Set(181, Valor(0, 15))
                 .Set(196, Alfa(b.NumeroControle, 25)).Set(221, b.AutorizaProtesto ? "1" : "3").Set(222, Num(b.DiasProtesto.ToString(), 2))
                 .Set(224, b.DiasAposVencimento > 0 ? "1" : "2").Set(225, Num(b.DiasAposVencimento.ToString(), 3)).Set(228, "09");
                w.WriteLine(p);

                string sacadoDoc = Febraban.Digitos(b.Sacado != null ? b.Sacado.CPFCNPJ : null);
                Endereco e = b.Sacado != null ? b.Sacado.Endereco ?? new Endereco() : new Endereco();
                var q = new Registro(240);
                q.Set(1, bco).Set(4, "0001").Set(8, "3").Set(9, Num((++registrosLote - 1).ToString(), 5)).Set(14, "Q").Set(16, "01")
                 .Set(18, sacadoDoc.Length > 11 ? "2" : "1").Set(19, Num(sacadoDoc, 15)).Set(34, Alfa(b.Sacado != null ? b.Sacado.Nome : null, 40))
                 .Set(74, Alfa(e.End, 40)).Set(114, Alfa(e.Bairro, 15)).Set(129, Num(e.CEP, 8)).Set(137, Alfa(e.Cidade, 15)).Set(152, Alfa(e.UF, 2));
                w.WriteLine(q);
            }

            var tl = new Registro(240);
            tl.Set(1, bco).Set(4, "0001").Set(8, "5").Set(18, Num((registrosLote + 1).ToString(), 6));
            w.WriteLine(tl);

            var ta = new Registro(240);
            ta.Set(1, bco).Set(4, "9999").Set(8, "9").Set(18, "000001").Set(24, Num((registrosLote + 3).ToString(), 6));
            w.WriteLine(ta);
        }

        private static string Instrucao(Boleto b)
        {
            var i = b.Instrucoes.FirstOrDefault(x => x != null && !string.IsNullOrEmpty(x.Descricao));
            return i == null ? string.Empty : i.Descricao;
        }

        internal static string Num(string s, int n)
        {
            return Febraban.Zeros(s, n);
        }

        internal static string Alfa(string s, int n)
        {
            s = RemoverAcentos(s ?? string.Empty).ToUpperInvariant();
            return s.Length > n ? s.Substring(0, n) : s.PadRight(n);
        }

        private static string Valor(decimal v, int n)
        {
            return ((long)Math.Round(v * 100m, 0)).ToString(CultureInfo.InvariantCulture).PadLeft(n, '0');
        }

        private static string RemoverAcentos(string s)
        {
            string n = s.Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder();
            foreach (char ch in n)
                if (CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark) sb.Append(ch);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>A fixed-width record, filled with blanks, set by 1-based position.</summary>
        private sealed class Registro
        {
            private readonly char[] _c;

            public Registro(int tamanho)
            {
                _c = new string(' ', tamanho).ToCharArray();
            }

            public Registro Set(int posicao, string valor)
            {
                for (int i = 0; i < valor.Length && posicao - 1 + i < _c.Length; i++)
                    _c[posicao - 1 + i] = valor[i];
                return this;
            }

            public override string ToString()
            {
                return new string(_c);
            }
        }
    }
}
