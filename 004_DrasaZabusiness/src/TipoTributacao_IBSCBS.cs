using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An IBS/CBS taxation type, as listed by SituacaoTribut_IBSCBSFacade.ListTipoTributacao_IBSCBS.
    /// No caller reads any member of it yet.
    /// </summary>
    [Serializable]
    public class TipoTributacao_IBSCBS
    {
        public TipoTributacao_IBSCBS()
        {
        }
    }
}
