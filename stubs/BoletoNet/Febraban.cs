// Stand-in for: Boleto.Net (BoletoNet) - check-digit and due-date factor rules of the FEBRABAN
// bank slip standard, written here from the published rules.
using System;
using System.Linq;

namespace BoletoNet
{
    internal static class Febraban
    {
        private static readonly DateTime DataBaseFator = new DateTime(1997, 10, 7);

        /// <summary>Digits only of a text (null gives empty).</summary>
        internal static string Digitos(string s)
        {
            return s == null ? string.Empty : new string(s.Where(char.IsDigit).ToArray());
        }

        /// <summary>Right-aligned, zero-filled, cut to the last n digits.</summary>
        internal static string Zeros(string s, int n)
        {
            string d = Digitos(s);
            if (d.Length > n) d = d.Substring(d.Length - n);
            return d.PadLeft(n, '0');
        }

        /// <summary>Module 10 with weights 2,1 from the right (sum of the product digits).</summary>
        internal static int Modulo10(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                int p = (numero[i] - '0') * peso;
                soma += p / 10 + p % 10;
                peso = peso == 2 ? 1 : 2;
            }
            int resto = soma % 10;
            return resto == 0 ? 0 : 10 - resto;
        }

        /// <summary>Remainder of the module 11 sum, weights 2..pesoMaximo from the right.</summary>
        internal static int Modulo11Resto(string numero, int pesoMaximo)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == pesoMaximo ? 2 : peso + 1;
            }
            return soma % 11;
        }

        /// <summary>General check digit of the 44-digit bar code: 0, 1 and 10 become 1.</summary>
        internal static int DigitoCodigoBarras(string codigo43)
        {
            int dv = 11 - Modulo11Resto(codigo43, 9);
            return (dv == 0 || dv == 1 || dv >= 10) ? 1 : dv;
        }

        /// <summary>
        /// Due-date factor: days since 07/10/1997; after 9999 (21/02/2025) the count restarts at 1000.
        /// </summary>
        internal static string FatorVencimento(DateTime vencimento)
        {
            int dias = (vencimento.Date - DataBaseFator).Days;
            if (dias > 9999)
                dias = ((dias - 10000) % 9000) + 1000;
            if (dias < 0) dias = 0;
            return dias.ToString("0000");
        }

        /// <summary>Value in cents, 10 digits.</summary>
        internal static string Valor10(decimal valor)
        {
            return ((long)Math.Round(valor * 100m, 0)).ToString("0000000000");
        }

        /// <summary>Assembles the 44-digit bar code from bank, value, due date and the 25-digit free field.</summary>
        internal static string CodigoBarras(int banco, DateTime vencimento, decimal valor, string campoLivre)
        {
            if (campoLivre == null || campoLivre.Length != 25 || !campoLivre.All(char.IsDigit))
                throw new Exception("Campo livre do código de barras inválido: " + campoLivre);
            string semDv = banco.ToString("000") + "9" + FatorVencimento(vencimento) + Valor10(valor) + campoLivre;
            int dv = DigitoCodigoBarras(semDv);
            return semDv.Substring(0, 4) + dv + semDv.Substring(4);
        }

        /// <summary>Digitable line (47 digits, formatted) from the 44-digit bar code.</summary>
        internal static string LinhaDigitavel(string codigoBarras)
        {
            string bancoMoeda = codigoBarras.Substring(0, 4);
            string campoLivre = codigoBarras.Substring(19, 25);
            string c1 = bancoMoeda + campoLivre.Substring(0, 5);
            string c2 = campoLivre.Substring(5, 10);
            string c3 = campoLivre.Substring(15, 10);
            c1 += Modulo10(c1);
            c2 += Modulo10(c2);
            c3 += Modulo10(c3);
            string c4 = codigoBarras.Substring(4, 1);
            string c5 = codigoBarras.Substring(5, 14);
            return string.Format("{0}.{1} {2}.{3} {4}.{5} {6} {7}",
                c1.Substring(0, 5), c1.Substring(5), c2.Substring(0, 5), c2.Substring(5),
                c3.Substring(0, 5), c3.Substring(5), c4, c5);
        }

        /// <summary>
        /// Interleaved 2 of 5 pattern of a bar code (even number of digits), as a sequence of
        /// (isBar, isWide) elements including the start and stop guards.
        /// </summary>
        internal static System.Collections.Generic.List<Tuple<bool, bool>> PadraoI25(string digitos)
        {
            string[] pad = { "nnwwn", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "nwnwn" };
            var r = new System.Collections.Generic.List<Tuple<bool, bool>>();
            // start: bar, space, bar, space (narrow)
            for (int i = 0; i < 4; i++) r.Add(Tuple.Create(i % 2 == 0, false));
            for (int i = 0; i + 1 < digitos.Length; i += 2)
            {
                string barras = pad[digitos[i] - '0'];
                string espacos = pad[digitos[i + 1] - '0'];
                for (int k = 0; k < 5; k++)
                {
                    r.Add(Tuple.Create(true, barras[k] == 'w'));
                    r.Add(Tuple.Create(false, espacos[k] == 'w'));
                }
            }
            // stop: wide bar, narrow space, narrow bar
            r.Add(Tuple.Create(true, true));
            r.Add(Tuple.Create(false, false));
            r.Add(Tuple.Create(true, false));
            return r;
        }
    }
}
