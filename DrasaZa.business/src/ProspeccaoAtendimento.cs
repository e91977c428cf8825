using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Filter for the contact history of a sales prospect.
    /// </summary>
    [Serializable]
    public class ProspeccaoAtendimento
    {
        private int? _fk_cod_prospeccao;

        public ProspeccaoAtendimento()
        {
        }

        public int? fk_cod_prospeccao
        {
            get { return _fk_cod_prospeccao; }
            set { _fk_cod_prospeccao = value; }
        }
    }
}
