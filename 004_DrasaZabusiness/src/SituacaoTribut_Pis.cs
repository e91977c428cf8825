using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A PIS tax situation code and its description.
    /// </summary>
    [Serializable]
    public class SituacaoTribut_Pis
    {
        private string _sit_tribut_pis;
        private string _descr;

        public SituacaoTribut_Pis()
        {
        }

        public string sit_tribut_pis
        {
            get { return _sit_tribut_pis; }
            set { _sit_tribut_pis = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }
    }
}
