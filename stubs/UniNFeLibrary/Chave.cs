// Stand-in for: UniNFeLibrary - reading of the 44-digit NF-e access key
// (cUF, AAMM, CNPJ, model, series, number, emission type, code, check digit).
using System;
using System.Linq;

namespace UniNFeLibrary
{
    internal sealed class Chave
    {
        private readonly string _c;

        private Chave(string c)
        {
            _c = c;
        }

        internal static Chave Ler(string chave)
        {
            string c = new string((chave ?? string.Empty).Where(char.IsDigit).ToArray());
            if (c.Length != 44) throw new Exception("Chave de acesso inválida (deve ter 44 dígitos): " + chave);
            if (Digito(c.Substring(0, 43)) != c[43] - '0') throw new Exception("Dígito verificador da chave de acesso inválido: " + chave);
            return new Chave(c);
        }

        internal static int Digito(string chave43)
        {
            int soma = 0, peso = 2;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int r = soma % 11;
            return r < 2 ? 0 : 11 - r;
        }

        internal string Valor { get { return _c; } }
        internal string CUF { get { return _c.Substring(0, 2); } }
        internal string Cnpj { get { return _c.Substring(6, 14); } }
        internal int Serie { get { return int.Parse(_c.Substring(22, 3)); } }
        internal int Numero { get { return int.Parse(_c.Substring(25, 9)); } }

        /// <summary>Throws when the key does not belong to the given invoice number/series.</summary>
        internal void Confere(int nf, string serie)
        {
            if (Numero != nf) throw new Exception("A chave de acesso " + _c + " não é da nota " + nf);
            int s;
            if (!string.IsNullOrEmpty(serie) && int.TryParse(serie.Trim(), out s) && s != Serie)
                throw new Exception("A chave de acesso " + _c + " não é da série " + serie);
        }
    }
}
