/*
 * Holds a code and a description as two plain string properties. Because the code is text, it is
 * returned exactly as given, leading zeros included.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A nature of operation.
    /// </summary>
    [Serializable()]
    public class Natureza
    {
        private string _cod_natureza;
        private string _desc_natureza;

        public string cod_natureza { get { return _cod_natureza; } set { _cod_natureza = value; } }
        public string desc_natureza { get { return _desc_natureza; } set { _desc_natureza = value; } }
    }
}
