/*
 * Serves the IBS/CBS code lists from two fixed string tables and builds new business objects on
 * every call, so callers can change the results without touching the tables.
 */
using System.Collections.Generic;
using System.Linq;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// The IBS/CBS situation codes (CST), grouped by their first digit, and one classification
    /// (cClassTrib = CST + "001") for each, kept in memory instead of a table.
    /// </summary>
    internal static class IBSCBS_InMemoryCatalog
    {
        static readonly string[][] Tipos =
        {
            new[] { "0", "Tributação integral ou com alíquotas uniformes" },
            new[] { "2", "Redução de alíquota ou de base de cálculo" },
            new[] { "4", "Isenção, imunidade e não incidência" },
            new[] { "5", "Diferimento e suspensão" },
            new[] { "6", "Tributação monofásica" },
            new[] { "8", "Créditos, ajustes e regimes específicos" },
        };

        /// <summary>
        /// Each entry is { cst, description } at index 0 and 1, as the methods below read it; codes
        /// must stay unique, because GetClassificacoes returns one item per matching row.
        /// </summary>
        static readonly string[][] Situacoes =
        {
            new[] { "000", "Tributação integral" },
            new[] { "010", "Tributação com alíquotas uniformes" },
            new[] { "011", "Tributação com alíquotas uniformes reduzidas" },
            new[] { "200", "Alíquota reduzida" },
            new[] { "210", "Redução de alíquota com redutor de base de cálculo" },
            new[] { "220", "Alíquota fixa" },
            new[] { "221", "Alíquota fixa proporcional" },
            new[] { "222", "Redução de base de cálculo" },
            new[] { "400", "Isenção" },
            new[] { "410", "Imunidade e não incidência" },
            new[] { "510", "Diferimento" },
            new[] { "550", "Suspensão" },
            new[] { "620", "Tributação monofásica" },
            new[] { "800", "Transferência de crédito" },
            new[] { "810", "Ajustes" },
            new[] { "820", "Tributação em declaração de regime específico" },
            new[] { "830", "Exclusão da base de cálculo" },
        };

        public static List<TipoTributacao_IBSCBS> GetTipos()
        {
            return Tipos.Select(t => new TipoTributacao_IBSCBS { tipo = t[0], descr = t[1] }).ToList();
        }

        public static List<SituacaoTribut_IBSCBS> GetSituacoes()
        {
            return Situacoes.Select(s => new SituacaoTribut_IBSCBS { cst = s[0], descr = s[1] }).ToList();
        }

        public static List<SituacaoTribut_IBSCBS> GetSituacoesPorTipo(string tipo)
        {
            // A null or empty tipo makes every item fail the test and gives an empty list;
            // otherwise the match is by prefix, so "2" returns 200, 210, 220, 221 and 222, and
            // "22" returns 220, 221 and 222.
            return GetSituacoes().Where(s => !string.IsNullOrEmpty(tipo) && s.cst.StartsWith(tipo)).ToList();
        }

        public static List<ClassTrib_IBSCBS> GetClassificacoes(string cst)
        {
            // Matches cst exactly and returns at most one entry: "220" gives cClassTrib "220001"
            // with the description "Alíquota fixa", and an unknown or null cst gives an empty
            // list.
            return Situacoes.Where(s => s[0] == cst)
                .Select(s => new ClassTrib_IBSCBS { cst = s[0], cClassTrib = s[0] + "001", descr = s[1] }).ToList();
        }
    }
}
