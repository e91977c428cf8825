using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A COFINS tax situation code and its description.
    /// </summary>
    [Serializable]
    public class SituacaoTribut_Cofins
    {
        private string _sit_tribut_cofins;
        private string _descr;

        public SituacaoTribut_Cofins()
        {
        }

        public string sit_tribut_cofins
        {
            get { return _sit_tribut_cofins; }
            set { _sit_tribut_cofins = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }
    }
}
