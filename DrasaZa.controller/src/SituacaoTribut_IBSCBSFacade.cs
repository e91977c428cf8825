/*
 * Serves IBS/CBS taxation types, situations and classifications from IBSCBS_InMemoryCatalog
 * without touching the database, each method passing its argument through unchanged.
 */
using System.Collections.Generic;
using DrasaZa.data;
using System.Data.SqlClient;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Has a public default constructor and no Instance, so callers create it with new.
    /// </summary>
    public class SituacaoTribut_IBSCBSFacade
    {
        public List<TipoTributacao_IBSCBS> ListTipoTributacao_IBSCBS()
        {
            return IBSCBS_InMemoryCatalog.GetTipos();
        }

        public List<SituacaoTribut_IBSCBS> ListSituacaoTribut_IBSCBS()
        {
            return IBSCBS_InMemoryCatalog.GetSituacoes();
        }

        public List<SituacaoTribut_IBSCBS> ListSituacaoTributPorTipo_IBSCBS(string tipo)
        {
            return IBSCBS_InMemoryCatalog.GetSituacoesPorTipo(tipo);
        }

        public List<ClassTrib_IBSCBS> ListClassTrib_IBSCBS(string cst)
        {
            return IBSCBS_InMemoryCatalog.GetClassificacoes(cst);
        }
    }

}
