using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A country: code and name, as listed by PR_PAIS_LISTA.
    /// </summary>
    [Serializable]
    public class Pais
    {
        private string _cod_pais;
        private string _dsc_pais;

        public Pais()
        {
        }

        public string cod_pais
        {
            get { return _cod_pais; }
            set { _cod_pais = value; }
        }

        public string dsc_pais
        {
            get { return _dsc_pais; }
            set { _dsc_pais = value; }
        }
    }
}
