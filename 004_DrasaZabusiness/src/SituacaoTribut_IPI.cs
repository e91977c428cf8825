using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An IPI tax situation code and its description.
    /// </summary>
    [Serializable]
    public class SituacaoTribut_IPI
    {
        private string _sit_tribut_ipi;
        private string _descr;

        public SituacaoTribut_IPI()
        {
        }

        public string sit_tribut_ipi
        {
            get { return _sit_tribut_ipi; }
            set { _sit_tribut_ipi = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }
    }
}
