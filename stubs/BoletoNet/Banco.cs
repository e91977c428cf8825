// Stand-in for: Boleto.Net (BoletoNet) - the bank of a slip and, per bank, the layout of the
// "nosso número" and of the 25-digit free field of the bar code, after the banks' published
// bar code specifications.
using System;
using System.Collections.Generic;

namespace BoletoNet
{
    /// <summary>
    /// Only the bank code is declared here. The library's IBanco also carries the bank's name, its
    /// check digit and the per-bank slip, remittance and return methods. In this stub those jobs
    /// are done by Banco, ArquivoRemessa and ArquivoRetornoCNAB400.
    /// </summary>
    public interface IBanco
    {
        int Codigo { get; }
    }

    public class Banco : IBanco
    {
        private static readonly Dictionary<int, Tuple<string, string>> Bancos = new Dictionary<int, Tuple<string, string>>
        {
            { 1, Tuple.Create("Banco do Brasil", "9") },
            { 33, Tuple.Create("Santander", "7") },
            { 104, Tuple.Create("Caixa Econômica Federal", "0") },
            { 237, Tuple.Create("Bradesco", "2") },
            { 336, Tuple.Create("C6 Bank", "0") },
            { 341, Tuple.Create("Itaú", "7") },
            { 399, Tuple.Create("HSBC", "9") },
            { 748, Tuple.Create("Sicredi", "X") }
        };

        /// <summary>
        /// Any code is accepted here. An unsupported bank only fails later, when PreparaCampoLivre
        /// throws during Valida, and until then Nome and CodigoComDigito give fallback values for
        /// it. The library's Banco instead throws in its constructor for a code it does not
        /// implement.
        /// </summary>
        public Banco(int codigo)
        {
            Codigo = codigo;
        }

        public int Codigo { get; private set; }

        internal string Nome
        {
            get { Tuple<string, string> b; return Bancos.TryGetValue(Codigo, out b) ? b.Item1 : "Banco " + Codigo.ToString("000"); }
        }

        /// <summary>Bank code with its check digit, as printed on the slip ("341-7").</summary>
        internal string CodigoComDigito
        {
            get
            {
                Tuple<string, string> b;
                string dv = Bancos.TryGetValue(Codigo, out b) ? b.Item2 : (11 - Febraban.Modulo11Resto(Codigo.ToString("000"), 9)).ToString();
                return Codigo.ToString("000") + "-" + dv;
            }
        }

        internal static Banco De(IBanco banco)
        {
            if (banco == null) throw new Exception("Banco não informado no boleto");
            return banco as Banco ?? new Banco(banco.Codigo);
        }

        /// <summary>
        /// Normalises the slip's "nosso número" to the bank's form (with its check digit where the
        /// bank uses one) and returns the 25-digit free field of the bar code.
        /// </summary>
        internal string PreparaCampoLivre(Boleto b)
        {
            Cedente c = b.Cedente;
            ContaBancaria cb = c.ContaBancaria ?? new ContaBancaria();
            string agencia = Febraban.Zeros(cb.Agencia, 4);
            string carteira = Febraban.Digitos(b.Carteira);
            string nn = Febraban.Digitos(b.NossoNumero);

            switch (Codigo)
            {
                case 1:
                {
                    string convenio = Febraban.Digitos(!string.IsNullOrEmpty(c.NumeroConvenio) ? c.NumeroConvenio : c.Convenio.ToString());
                    convenio = convenio.TrimStart('0');
                    if (convenio.Length == 7)
                    {
                        string nn17 = convenio + Febraban.Zeros(nn, 10);
                        b.NossoNumero = nn17;
                        b.NossoNumeroImpresso = nn17;
                        return "000000" + nn17 + Febraban.Zeros(carteira, 2);
                    }
                    // 4- or 6-digit agreements: 11-digit number = agreement + sequence, then agency and account.
                    string conv = convenio.Length <= 4 ? convenio.PadLeft(4, '0') : convenio.PadLeft(6, '0');
                    string nn11 = conv + Febraban.Zeros(nn, 11 - conv.Length);
                    b.NossoNumero = nn11;
                    b.NossoNumeroImpresso = nn11 + "-" + DvModulo11BB(nn11);
                    return nn11 + agencia + Febraban.Zeros(cb.Conta, 8) + Febraban.Zeros(carteira, 2);
                }
                case 341:
                {
                    string cart = Febraban.Zeros(carteira, 3);
                    string nn8 = Febraban.Zeros(nn, 8);
                    string conta = Febraban.Zeros(cb.Conta, 5);
                    string dac = Febraban.Modulo10(agencia + conta + cart + nn8).ToString();
                    string dacConta = Febraban.Modulo10(agencia + conta).ToString();
                    b.NossoNumero = nn8;
                    b.NossoNumeroImpresso = cart + "/" + nn8 + "-" + dac;
                    return cart + nn8 + dac + agencia + conta + dacConta + "000";
                }
                case 237:
                {
                    string cart = Febraban.Zeros(carteira, 2);
                    string nn11 = Febraban.Zeros(nn, 11);
                    int r = Febraban.Modulo11Resto(cart + nn11, 7);
                    string dv = r == 0 ? "0" : r == 1 ? "P" : (11 - r).ToString();
                    b.NossoNumero = cart + "/" + nn11 + "-" + dv;
                    b.NossoNumeroImpresso = b.NossoNumero;
                    return agencia + cart + nn11 + Febraban.Zeros(cb.Conta, 7) + "0";
                }
                case 33:
                {
                    // A 13-digit number already carries its check digit.
                    string nn12 = nn.Length == 13 ? nn.Substring(0, 12) : Febraban.Zeros(nn, 12);
                    int r = Febraban.Modulo11Resto(nn12, 9);
                    int dv = r == 10 ? 1 : (r == 0 || r == 1) ? 0 : 11 - r;
                    b.NossoNumero = nn12 + dv;
                    b.NossoNumeroImpresso = nn12 + "-" + dv;
                    return "9" + Febraban.Zeros(c.Codigo, 7) + nn12 + dv + "0" + Febraban.Zeros(carteira, 3);
                }
                case 104:
                {
                    string codigo = Febraban.Zeros(c.Codigo, 6);
                    int rc = 11 - Febraban.Modulo11Resto(codigo, 9);
                    string dvCodigo = (rc > 9 ? 0 : rc).ToString();
                    // 17-digit number: kind (1 registered, 2 unregistered) + issuer (4 = assignor) + 15-digit sequence.
                    string modalidade = (b.Carteira ?? string.Empty).Trim().ToUpper() == "SR" || carteira == "2" ? "2" : "1";
                    string nn17 = nn.Length == 17 && (nn.StartsWith("14") || nn.StartsWith("24")) ? nn : modalidade + "4" + Febraban.Zeros(nn, 15);
                    string semDv = codigo + dvCodigo + nn17.Substring(2, 3) + nn17.Substring(0, 1) + nn17.Substring(5, 3) + nn17.Substring(1, 1) + nn17.Substring(8, 9);
                    int r = 11 - Febraban.Modulo11Resto(semDv, 9);
                    b.NossoNumero = nn17;
                    int rnn = 11 - Febraban.Modulo11Resto(nn17, 9);
                    b.NossoNumeroImpresso = nn17 + "-" + (rnn > 9 ? 0 : rnn);
                    return semDv + (r > 9 ? 0 : r);
                }
                case 748:
                {
                    string posto = Febraban.Zeros(cb.OperacaConta, 2);
                    string codigo = Febraban.Zeros(cb.Conta, 5);
                    string nn8 = Febraban.Zeros(nn.Length == 9 ? nn.Substring(0, 8) : nn, 8);
                    int r = 11 - Febraban.Modulo11Resto(agencia + posto + codigo + nn8, 9);
                    string nn9 = nn8 + (r > 9 ? 0 : r);
                    b.NossoNumero = nn9;
                    b.NossoNumeroImpresso = nn9.Substring(0, 2) + "/" + nn9.Substring(2, 6) + "-" + nn9.Substring(8);
                    string semDv = "1" + "1" + nn9 + agencia + posto + codigo + "1" + "0";
                    int rl = Febraban.Modulo11Resto(semDv, 9);
                    return semDv + ((rl == 0 || rl == 1) ? 0 : 11 - rl);
                }
                case 336:
                {
                    string nn10 = Febraban.Zeros(nn, 10);
                    b.NossoNumero = nn10;
                    b.NossoNumeroImpresso = nn10;
                    string modalidade = Febraban.Zeros(b.TipoModalidade, 1);
                    return Febraban.Zeros(c.Codigo, 12) + nn10 + Febraban.Zeros(carteira, 2) + modalidade;
                }
                case 399:
                {
                    string nn13 = Febraban.Zeros(nn, 13);
                    b.NossoNumero = nn13;
                    b.NossoNumeroImpresso = nn13;
                    // CNR: assignor code, number, due date as day-of-year plus last digit of the year, product code 2.
                    string juliano = b.DataVencimento.DayOfYear.ToString("000") + (b.DataVencimento.Year % 10);
                    return Febraban.Zeros(c.Codigo, 7) + nn13 + juliano + "2";
                }
                default:
                    throw new Exception("Boleto para o banco " + Codigo.ToString("000") + " não implementado");
            }
        }

        private static string DvModulo11BB(string numero)
        {
            int r = Febraban.Modulo11Resto(numero, 9);
            int dv = 11 - r;
            return dv == 10 ? "X" : dv == 11 ? "0" : dv.ToString();
        }

        /// <summary>Agency / assignor code as printed in the slip's box.</summary>
        internal string AgenciaCodigoCedente(Cedente c)
        {
            ContaBancaria cb = c.ContaBancaria ?? new ContaBancaria();
            string ag = cb.Agencia + (string.IsNullOrEmpty(cb.DigitoAgencia) ? string.Empty : "-" + cb.DigitoAgencia);
            string codigo = !string.IsNullOrEmpty(c.Codigo) && Codigo != 341 && Codigo != 1
                ? c.Codigo
                : cb.Conta + (string.IsNullOrEmpty(cb.DigitoConta) ? string.Empty : "-" + cb.DigitoConta);
            return ag + " / " + codigo;
        }
    }
}
