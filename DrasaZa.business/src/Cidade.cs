/*
 * Holds the string fields of one city record behind pass-through properties, serializable through
 * its private fields.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class Cidade
    {
        /// <summary>
        /// Every code here is a string, so a value like "0042" keeps the leading zeros an int would
        /// drop. Nothing validates length or content, and unset fields stay null.
        /// </summary>
        private string _cod_cida;
        private string _cod_municipio;
        private string _cod_pais;
        private string _dsc_pais;
        private string _nome_cida;
        private string _uf;

        public Cidade()
        {
        }

        public string cod_cida
        {
            get { return _cod_cida; }
            set { _cod_cida = value; }
        }

        public string cod_municipio
        {
            get { return _cod_municipio; }
            set { _cod_municipio = value; }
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

        public string nome_cida
        {
            get { return _nome_cida; }
            set { _nome_cida = value; }
        }

        public string uf
        {
            get { return _uf; }
            set { _uf = value; }
        }
    }
}
