using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A state (unidade federativa) code.
    /// </summary>
    [Serializable]
    public class UF
    {
        private string _uf;

        public UF()
        {
        }

        public string uf
        {
            get { return _uf; }
            set { _uf = value; }
        }
    }
}
